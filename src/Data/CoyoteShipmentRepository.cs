/*
 * Reads shipment header and weight-inspection data for a pro number through stored procedures and
 * maps the rows into shipment and inspection-certificate models. The class is itself an Enterprise
 * Library SqlDatabase bound to one connection string from configuration. Each method builds a
 * command with GetStoredProcCommand, runs it, and disposes the command and reader before
 * returning. The certificate lookup tries dimensional data first and falls back to weigh history.
 * Errors are logged at Debug level through the static Serilog logger. After that, the shipment
 * lookup rethrows, while the certificate lookup and the WI check return null or false.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Roadrunner.Business.Models;
using BRILAZO.Utility.Models.CoyoteShipment;
using Serilog;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using CSInfo = BRILAZO.Utility.Models.CoyoteShipment.CoyoteShipment;
using System.Linq;

namespace BRILAZO.Utility.Data
{
    /// <summary>
    /// Inheriting SqlDatabase lets every method call GetStoredProcCommand, ExecuteReader and
    /// ExecuteDataSet directly against the single connection string passed to the base constructor.
    /// </summary>
    public class CoyoteShipmentRepository : SqlDatabase
    {
        /// <summary>
        /// Resolved once, when the type initializes. If the named entry is missing, the indexer
        /// returns null and reading ConnectionString fails. That failure surfaces as a
        /// TypeInitializationException the first time the class is used.
        /// </summary>
        private static readonly string RoadrunnerCentralConnString =
            ConfigurationManager.ConnectionStrings["RoadrunnerCentral"].ConnectionString;


        public CoyoteShipmentRepository() : base(RoadrunnerCentralConnString)
        {

        }

        /// <summary>
        /// Returns the header built from the first row the procedure yields, or null when it yields
        /// no rows. Any exception is logged and rethrown, including a failed integer conversion of
        /// Pieces or Weight.
        /// </summary>
        public CSInfo GetCoyoteShipment(int proNumber)
        {
            try
            {
                // Enterprise Library assigns these values to the procedure's parameters by
                // position, so the pro number fills the first parameter and false the second.
                using (DbCommand command = GetStoredProcCommand("LTLTrack_GetCoyoteProHeaderByPro", proNumber, false))
                {
                    using (IDataReader reader = ExecuteReader(command))
                    {
                        // The loop body returns on its first pass, so only the first row is ever
                        // mapped.
                        while (reader.Read())
                        {
                            var CS = new CSInfo()
                            {
                                SpecInst1 = reader["SpecInst1"].ToString().Trim(),
                                SpecInst2 = reader["SpecInst2"].ToString().Trim(),
                                SpecInst3 = reader["SpecInst3"].ToString().Trim(),
                                Scac = reader["Scac"].ToString().Trim(),
                                Location = reader["Location"].ToString().Trim(),
                                Dest = reader["Dest"].ToString().Trim()

                            };

                            // Manifest is set only when it has non-blank text, so a blank value
                            // leaves the property null rather than empty. Any error reading this
                            // column, such as the column being absent, is swallowed and mapping
                            // continues.
                            try
                            {
                                if (!string.IsNullOrEmpty(
                                    (reader["Manifest"].ToString() + " ").Trim()))
                                {
                                    CS.Manifest = (reader["Manifest"].ToString() + " ").Trim();
                                }
                            }
                            catch (Exception)
                            {
                                //Silent
                            }


                            // Formatting with a trailing space and then trimming turns DBNull into
                            // an empty string. A failed TryParse is ignored, which leaves
                            // DateTime.MinValue in the property.
                            DateTime.TryParse(string.Format("{0} ", reader["ProDate"]).Trim(), out var proDate);
                            CS.ProDateTime = proDate;
                            // Two literal markers are matched on the untrimmed text before
                            // parsing: 0 gives DateTime.MinValue and 99999999 gives
                            // DateTime.MaxValue. Any other text is parsed, and a parse failure
                            // also gives MinValue.
                            switch (reader["DlvrDate"].ToString())
                            {
                                case "0":
                                    CS.DeliverDateTime = DateTime.MinValue;
                                    break;
                                case "99999999":
                                    CS.DeliverDateTime = DateTime.MaxValue;
                                    break;
                                default:
                                    DateTime.TryParse(string.Format("{0} ", reader["DlvrDate"]).Trim(), out var dlvrDate);
                                    CS.DeliverDateTime = dlvrDate;
                                    break;
                            }

                            DateTime.TryParse(string.Format("{0} ", reader["AppointmentDate"]).Trim(), out var appointmentDate);
                            CS.ApptDateTime = appointmentDate;

                            DateTime.TryParse(string.Format("{0} ", reader["DeliveredDate"]).Trim(), out var deliverDate);
                            CS.DeliveredDateTime = deliverDate;

                            DateTime.TryParse(string.Format("{0} ", reader["ProjectedDeliveryDate"]).Trim(), out var projDelDate);
                            CS.ProjectedDeliveryDateTime = projDelDate;

                            // Each state is wrapped in a new StateProvince that carries only its
                            // code.
                            CS.Origin = new Address()
                            {
                                Name = reader["OriginName"].ToString().Trim(),
                                Address1 = reader["OriginAddress1"].ToString().Trim(),
                                Address2 = reader["OriginAddress2"].ToString().Trim(),
                                City = reader["OriginCity"].ToString().Trim(),
                                StateProvince = new StateProvince()
                                {
                                    StateProvinceCode = reader["OriginState"].ToString().Trim()
                                },
                                PostalCode = reader["OriginPostalCode"].ToString().Trim()
                            };

                            CS.Consignee = new Address()
                            {
                                Name = reader["DestinationName"].ToString().Trim(),
                                Address1 = reader["DestinationAddress1"].ToString().Trim(),
                                Address2 = reader["DestinationAddress2"].ToString().Trim(),
                                City = reader["DestinationCity"].ToString().Trim(),
                                StateProvince = new StateProvince()
                                {
                                    StateProvinceCode = reader["DestinationState"].ToString().Trim()
                                },
                                PostalCode = reader["DestinationPostalCode"].ToString().Trim()
                            };

                            CS.BOLNumber = reader["BOLNumber"].ToString().Trim();
                            CS.CustomerNumber = reader["CustomerNumber"].ToString().Trim();

                            CS.ProNumber = reader["ProNumber"].ToString().Trim();

                            CS.PONumber = reader["PONumber"].ToString().Trim();

                            CS.PickupNumber = reader["PickupNumber"].ToString().Trim();

                            // Convert.ToInt32 throws FormatException on empty or non-numeric text,
                            // and the outer catch logs and rethrows it. For example, ' 1500 '
                            // trims to 1500, but a null column becomes an empty string and fails.
                            CS.Pieces = Convert.ToInt32(reader["Pieces"].ToString().Trim());
                            CS.Weight = Convert.ToInt32(reader["Weight"].ToString().Trim());
                            CS.BillToAccount = reader["BillToNumber"].ToString().Trim();
                            // A flag is true only when the column text is exactly 1; any other
                            // value, including empty, gives false.
                            CS.DRAvail = reader["DRAvail"].ToString().Trim().Equals("1");
                            CS.BOLReceived = reader["BOLReceived"].ToString().Equals("1");
                            CS.HAWB = reader["HAWB"].ToString().Trim();

                            return CS;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Serilog's static logger discards these unless RegisterLoggerService has
                // installed a logger whose minimum level is Debug or Verbose.
                Log.Debug(
                    $"Exception caught. Message:{ex.Message}{Environment.NewLine}StackTrace:{ex.StackTrace}");
                if (ex.InnerException != null)
                {
                    Log.Debug(
                        $"{Environment.NewLine}Inner Exception. Message:{ex.InnerException.Message}{Environment.NewLine}StackTrace:{ex.InnerException.StackTrace}");
                }

                // A bare throw keeps the original stack trace for the caller.
                throw;
            }

            // Reached only when the procedure returns no rows.
            return null;
        }

        /// <summary>
        /// Uses the dimensional data when both the DMDATA and PRODTL_DIM procedures return rows.
        /// Otherwise it uses weigh history when both WIHIST and PRODTL_WI return rows. It returns
        /// null when neither pair qualifies or when anything throws.
        /// </summary>
        public InspectionCertificate RetrieveInspectionCertificateByProNumber(int proNumber)
        {
            try
            {
                InspectionCertificate inspectionCertificate = null;
                DataSet dataSetDMDATA = new DataSet();
                using (DbCommand commandDMDATA = GetStoredProcCommand("TT_GetDMDATA", proNumber))
                {
                    dataSetDMDATA = ExecuteDataSet(commandDMDATA);
                }

                DataSet dataSetPRODTL_DIM = new DataSet();
                using (DbCommand commandPRODTL_DIM = GetStoredProcCommand("TT_CheckPRODTL_DIM", proNumber))
                {
                    dataSetPRODTL_DIM = ExecuteDataSet(commandPRODTL_DIM);
                }

                // The PRODTL_DIM rows only gate this branch and are never read. Tables[0] needs
                // each procedure to return a result set; otherwise indexing throws and the catch
                // returns null.
                if (dataSetDMDATA.Tables[0].Rows.Count > 0 && dataSetPRODTL_DIM.Tables[0].Rows.Count > 0)
                {
                    // A nested initializer assigns into the Shipment object the certificate
                    // already holds rather than creating one, so Shipment must be non-null after
                    // construction.
                    inspectionCertificate = new InspectionCertificate
                    {
                        Shipment = { proNumber = proNumber.ToString() },
                        InspectionDataCollection = new List<InspectionData>()
                    };

                    foreach (DataRow dr in dataSetDMDATA.Tables[0].Rows)
                    {
                        // decimal.Parse throws on empty, DBNull or non-numeric text. The catch
                        // then returns null, so one bad row discards the whole certificate.
                        Coyote_DMDATAData coyote_DMDATAData = new Coyote_DMDATAData
                        {
                            DMCO = decimal.Parse(dr["DMCO"].ToString()),
                            DMDAT = decimal.Parse(dr["DMDAT"].ToString()),
                            DMDER = decimal.Parse(dr["DMDER"].ToString()),
                            DMDNS = decimal.Parse(dr["DMDNS"].ToString()),
                            DMHGT = decimal.Parse(dr["DMHGT"].ToString()),
                            DMLEN = decimal.Parse(dr["DMLEN"].ToString()),
                            DMPRO = decimal.Parse(dr["DMPRO"].ToString()),
                            DMRVL = decimal.Parse(dr["DMRVL"].ToString()),
                            DMTIM = decimal.Parse(dr["DMTIM"].ToString()),
                            DMVOL = decimal.Parse(dr["DMVOL"].ToString()),
                            DMWGT = decimal.Parse(dr["DMWGT"].ToString()),
                            DMWID = decimal.Parse(dr["DMWID"].ToString()),
                            DMFSC = dr["DMFSC"].ToString(),
                            DMLOC = dr["DMLOC"].ToString(),
                            DMPLC = dr["DMPLC"].ToString()
                        };
                        inspectionCertificate.InspectionDataCollection.Add(coyote_DMDATAData.ToInspectionData());

                        // These are overwritten on every row, so the last row's values remain. For
                        // example, DMLOC 3 then 7 leaves ScaleNumber 7.
                        inspectionCertificate.ScaleLocation = coyote_DMDATAData.DMPLC.Trim();
                        inspectionCertificate.ScaleNumber = coyote_DMDATAData.DMLOC.Trim();
                    }

                    // The weigh date comes from the first row, which may differ from the row whose
                    // scale fields were kept.
                    inspectionCertificate.WeighDate = inspectionCertificate.InspectionDataCollection[0].InspectionDate;
                    // Location and number are joined with no separator, so AB and 12 give AB12.
                    inspectionCertificate.ScaleSerialNumber =
                        inspectionCertificate.ScaleLocation + inspectionCertificate.ScaleNumber;
                    inspectionCertificate.ScaleModel = "CSN 840";
                    inspectionCertificate.CertificationNumber = "09-076PA1";
                    inspectionCertificate.ScaleType = "Dimensionalizer";

                    return inspectionCertificate;
                }
                else
                {
                    DataSet dataSetWIHIST = new DataSet();
                    using (DbCommand commandWIHIST = GetStoredProcCommand("TT_GetWIHIST", proNumber))
                    {
                        dataSetWIHIST = ExecuteDataSet(commandWIHIST);
                    }

                    DataSet dataSetPRODTL_WI = new DataSet();
                    using (DbCommand commandPRODTL_WI = GetStoredProcCommand("TT_CheckPRODTL_WI", proNumber))
                    {
                        dataSetPRODTL_WI = ExecuteDataSet(commandPRODTL_WI);
                    }

                    // Same gate as the dimensional branch: the PRODTL_WI rows are only counted.
                    if (dataSetWIHIST.Tables[0].Rows.Count > 0 && dataSetPRODTL_WI.Tables[0].Rows.Count > 0)
                    {
                        inspectionCertificate = new InspectionCertificate
                        {
                            Shipment = { proNumber = proNumber.ToString() },
                            InspectionDataCollection = new List<InspectionData>()
                        };

                        foreach (DataRow dr in dataSetWIHIST.Tables[0].Rows)
                        {
                            Coyote_WIHISTData coyote_WIHISTData = new Coyote_WIHISTData
                            {
                                EHCONO = decimal.Parse(dr["EHCONO"].ToString()),
                                EHPRO = decimal.Parse(dr["EHPRO"].ToString()),
                                EHDATE = decimal.Parse(dr["EHDATE"].ToString()),
                                EHTIME = decimal.Parse(dr["EHTIME"].ToString()),
                                EHSCWT = decimal.Parse(dr["EHSCWT"].ToString()),
                                EHSER = dr["EHSER"].ToString(),
                                EHOPER = dr["EHOPER"].ToString(),
                                EHTERM = dr["EHTERM"].ToString()
                            };
                            inspectionCertificate.InspectionDataCollection.Add(coyote_WIHISTData.ToInspectionData());

                            // Operator and serial number keep the last row's values, while
                            // WeighDate below takes the first row's date.
                            inspectionCertificate.OperatorNumber = coyote_WIHISTData.EHOPER;
                            inspectionCertificate.ScaleSerialNumber = coyote_WIHISTData.EHSER;
                        }

                        inspectionCertificate.WeighDate = inspectionCertificate.InspectionDataCollection[0].InspectionDate;
                        inspectionCertificate.ScaleModel = "LTEL-16-NTEP";
                        inspectionCertificate.CertificationNumber = "95-110A2 and 97-002";
                        inspectionCertificate.ScaleType = "Scale";
                        return inspectionCertificate;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Debug(
                    $"Exception caught. Message:{ex.Message}{Environment.NewLine}StackTrace:{ex.StackTrace}");
                if (ex.InnerException != null)
                {
                    Log.Debug(
                        $"{Environment.NewLine}Inner Exception. Message:{ex.InnerException.Message}{Environment.NewLine}StackTrace:{ex.InnerException.StackTrace}");
                }

                // Failures become null here, so callers cannot tell an error from a pro number
                // that has no inspection data.
                return null;
            }
            
        }

        /// <summary>
        /// Returns true when the procedure yields at least one row; the collected LXIV1 values are
        /// only checked for presence. Errors are logged and reported as false, the same answer as
        /// no rows.
        /// </summary>
        public bool CheckForWI(int proNumber)
        {
            try
            {
                List<string> wiTypes = new List<string>();
                // The pro number is passed as text here, while the other procedures get the
                // integer.
                using (DbCommand command = GetStoredProcCommand("LTLTrack_CheckWI", proNumber.ToString()))
                {
                    using (IDataReader reader = ExecuteReader(command))
                    {
                        while (reader.Read())
                        {
                            wiTypes.Add(reader["LXIV1"].ToString());
                        }
                    }
                }

                if (wiTypes.Any())
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                Log.Debug(
                    $"Exception caught. Message:{ex.Message}{Environment.NewLine}StackTrace:{ex.StackTrace}");
                if (ex.InnerException != null)
                {
                    Log.Debug(
                        $"{Environment.NewLine}Inner Exception. Message:{ex.InnerException.Message}{Environment.NewLine}StackTrace:{ex.InnerException.StackTrace}");
                }

                return false;
            }
           
        }

        /// <summary>
        /// Returns a certificate carrying only the first row's pro number, or null when there are
        /// no rows. Database errors reach the caller unlogged.
        /// </summary>
        public InspectionCertificate RetrieveWIFormByProNumber(int proNumber)
        {
            using (DbCommand command = GetStoredProcCommand("TT_RetrieveWIFormByProNumber", proNumber))
            {
                using (IDataReader reader = ExecuteReader(command))
                {
                    while (reader.Read())
                    {
                        InspectionCertificate inspectionCertificate = new InspectionCertificate
                        {
                            Shipment = { proNumber = reader["ProNumber"].ToString() }
                        };

                        return inspectionCertificate;
                    }
                }
            }

            return null;
        }


    }
}
