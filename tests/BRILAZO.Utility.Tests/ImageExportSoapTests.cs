/*
 * Checks that ImageExportSoap loads as a WCF service contract with 15 operations in the
 * ImageExport namespace.
 */
using BRILAZO.Utility.ServiceReference1;
using System.ServiceModel.Description;
using Xunit;

namespace BRILAZO.Utility.Tests
{
    public class ImageExportSoapTests
    {
        [Fact]
        public void LoadsAsAContractWithItsOperations()
        {
            var contract = ContractDescription.GetContract(typeof(ImageExportSoap));

            Assert.Equal(15, contract.Operations.Count);
            Assert.Equal("http://internal_webservices/ImageExport/", contract.Namespace);
        }
    }
}
