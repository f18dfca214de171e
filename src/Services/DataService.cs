using System;
using System.Configuration;

namespace BRILAZO.Utility.Services
{
    public class DataService
    {
        #region Properties

        /// <summary>
        /// Obtain the connection string
        /// </summary>
        public static string ConString
        {
            get
            {
                string conString = string.Empty;
                
                // DEV and production read different connection string entries; the chosen entry
                // must exist or this getter throws.
                if (IsDEV)
                {
                    conString = ConfigurationManager.ConnectionStrings["ConString_DEV"].ConnectionString;
                }
                else
                {
                    conString = ConfigurationManager.ConnectionStrings["ConString"].ConnectionString;
                }

                return conString;
            }
        }

        /// <summary>
        /// Determines where the service is running via AppSetting value; i.e. DEV or not (production)
        /// </summary>
        public static bool IsDEV
        {
            // Anything other than exactly "N" after trimming, including a missing setting, counts
            // as DEV.
            get
            {
                try
                {
                    var dev = true;
                    var IsDEVStr = ConfigurationManager.AppSettings["IsDEV"].Trim();

                    if (IsDEVStr == "N")
                        dev = false;

                    return dev;

                }
                catch
                {
                    //For testing, assume DEV always
                    return true;
                }
            }
        }

        #endregion
    }
}
