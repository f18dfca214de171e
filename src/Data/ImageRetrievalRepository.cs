/*
 * Provides a SqlDatabase bound to the same configured connection string as the shipment
 * repository, with no queries of its own.
 */
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Configuration;

namespace BRILAZO.Utility.Data
{
    public class ImageRetrievalRepository : SqlDatabase
    {
        private static readonly string RoadrunnerCentralConnString =
            ConfigurationManager.ConnectionStrings["RoadrunnerCentral"].ConnectionString;


        public ImageRetrievalRepository() : base(RoadrunnerCentralConnString)
        {

        }
    }
}
