/*
 * Checks that DataService.IsDEV and DataService.ConString follow the IsDEV app setting, which
 * SetIsDEV rewrites in the test host's config file.
 */
using BRILAZO.Utility.Services;
using System.Configuration;
using Xunit;

namespace BRILAZO.Utility.Tests
{
    public class DataServiceTests
    {
        /// <summary>
        /// Rewrites the IsDEV app setting of the test host's config and reloads it.
        /// </summary>
        internal static void SetIsDEV(string value)
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The indexer returns null for a missing key, so the config file must already define
            // IsDEV.
            config.AppSettings.Settings["IsDEV"].Value = value;
            config.Save();
            // Without the refresh, ConfigurationManager keeps serving the cached value of
            // appSettings.
            ConfigurationManager.RefreshSection("appSettings");
        }

        [Theory]
        [InlineData(" N ", false, "Host=localhost;Database=Production")]
        [InlineData("n", true, "Host=localhost;Database=Dev")]
        public void IsDEVAndConStringFollowTheSettings(string isDEV, bool expected, string conString)
        {
            SetIsDEV(isDEV);

            Assert.Equal(expected, DataService.IsDEV);
            Assert.Equal(conString, DataService.ConString);
        }
    }
}
