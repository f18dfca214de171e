/*
 * Integration tests for CoyoteShipmentService and CoyoteShipmentRepository that seed rows through
 * Db and check what the lookups read back. Each test first clears its own pro number, from 900001
 * to 900011, so rows left by earlier runs cannot leak in. The helpers Shipment, Dimensioned,
 * Weighed and Detail write ProHeader, DMDATA, WIHIST and PRODTL rows. The tests pin down how the
 * source of the certificate is chosen: dimensionalizer rows when the detail says dimensioned, the
 * scale history otherwise, and no certificate without a weight-inspected detail.
 */
using BRILAZO.Utility.Data;
using BRILAZO.Utility.Services;
using System;
using Xunit;

namespace BRILAZO.Utility.Tests
{
    public class CoyoteShipmentTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets a fresh service.
        /// </summary>
        private readonly CoyoteShipmentService service = new CoyoteShipmentService();

        /// <summary>
        /// A fresh pro number with a header row: 3 pieces, the given weight, POD and BOL on file.
        /// </summary>
        private static int Shipment(int proNumber, string weight = "1000", string pieces = "3", string dlvrDate = "2026-01-05")
        {
            // Clearing first means a rerun, or a Theory's second case, starts with only this
            // header row for the pro.
            Db.Clear(proNumber);
            // BOLNumber is stored with surrounding spaces and read back as "BOL-1", so the lookup
            // trims it. Pieces and Weight are passed as strings so that a case can supply a
            // non-integer.
            Db.Insert("ProHeader", ("ProNumber", proNumber), ("BOLNumber", " BOL-1 "), ("PONumber", "PO-9"),
                ("Pieces", pieces), ("Weight", weight), ("OriginCity", "Fresno"), ("DestinationCity", "Reno"),
                ("DestinationState", "NV"), ("DlvrDate", dlvrDate), ("DRAvail", "1"), ("BOLReceived", "1"));
            return proNumber;
        }

        private static void Dimensioned(int proNumber, int date, int time, int weight, string number)
        {
            // DMPLC "FRS " has a trailing space; with DMLOC "13" the certificate serial becomes
            // "FRS13", so the plant code is trimmed and joined to the location.
            Db.Insert("DMDATA", ("DMPRO", proNumber), ("DMDAT", date), ("DMTIM", time), ("DMWGT", weight),
                ("DMLOC", number), ("DMPLC", "FRS "));
        }

        private static void Weighed(int proNumber, int date, int time, int weight, string serial)
        {
            // Every scale row uses operator "OP7", which the scale-based certificate reports as
            // OperatorNumber.
            Db.Insert("WIHIST", ("EHPRO", proNumber), ("EHDATE", date), ("EHTIME", time), ("EHSCWT", weight),
                ("EHSER", serial), ("EHOPER", "OP7"));
        }

        private static void Detail(int proNumber, bool dimensioned, bool weightInspected)
        {
            Db.Insert("PRODTL", ("ProNumber", proNumber), ("Dimensioned", dimensioned), ("WeightInspected", weightInspected));
        }

        [Fact]
        public void GetCoyoteShipmentReadsTheHeader()
        {
            var shipment = service.GetCoyoteShipment(Shipment(900001));

            Assert.Equal("900001", shipment.ProNumber);
            Assert.Equal("BOL-1", shipment.BOLNumber);
            Assert.Equal("PO-9", shipment.PONumber);
            Assert.Equal(3, shipment.Pieces);
            Assert.Equal(1000, shipment.Weight);
            Assert.Equal("Fresno", shipment.Origin.City);
            Assert.Equal("NV", shipment.Consignee.StateProvince.StateProvinceCode);
        }

        [Fact]
        public void LookupsOfAnUnknownProFindNothing()
        {
            Db.Clear(900002);

            Assert.Null(service.GetCoyoteShipment(900002));
            Assert.Null(service.RetrieveInspectionCertificateByProNumber(900002));
            Assert.Null(new CoyoteShipmentRepository().RetrieveWIFormByProNumber(900002));
        }

        [Fact]
        public void PiecesThatAreNotAnIntegerFailTheLookup()
        {
            // Pieces "2.5" cannot parse as an integer, so the whole lookup throws FormatException
            // instead of rounding.
            Assert.Throws<FormatException>(() => service.GetCoyoteShipment(Shipment(900003, pieces: "2.5")));
        }

        /// <summary>
        /// A DlvrDate of "0" reads as DateTime.MinValue and "99999999" as DateTime.MaxValue (open);
        /// any other value is parsed as a date.
        /// </summary>
        [Theory]
        [InlineData("0", "0001-01-01")]
        [InlineData("99999999", "9999-12-31 23:59:59.9999999")]
        [InlineData("2026-01-05", "2026-01-05")]
        public void DlvrDateReadsAsNoneOpenOrADate(string dlvrDate, string expected)
        {
            var shipment = service.GetCoyoteShipment(Shipment(900004, dlvrDate: dlvrDate));

            Assert.Equal(DateTime.Parse(expected), shipment.DeliverDateTime);
        }

        [Fact]
        public void CheckForPODAndBOLReadTheHeaderFlags()
        {
            Shipment(900005);

            Assert.True(service.CheckForPOD(900005));
            Assert.True(service.CheckForBOL(900005));
        }

        [Fact]
        public void CheckForWIFindsAnImage()
        {
            Db.Clear(900006);
            Assert.False(service.CheckForWI(900006));

            // The image row stores the pro as text, matching the ::text cast in Db.Clear, and is
            // marked with LXIV1 "WI".
            Db.Insert("WIImage", ("ProNumber", "900006"), ("LXIV1", "WI"));
            Assert.True(service.CheckForWI(900006));
        }

        [Fact]
        public void TheDimensionalizerMakesTheCertificate()
        {
            var proNumber = Shipment(900007);
            // Two dimensionalizer rows and one later scale row are seeded; with a dimensioned
            // detail only the DMDATA weights 400 and 600 count, and the 900 from the scale is
            // ignored.
            Dimensioned(proNumber, 20260105, 93015, 400, "12");
            Dimensioned(proNumber, 20260106, 101500, 600, "13");
            Detail(proNumber, dimensioned: true, weightInspected: true);
            Weighed(proNumber, 20260107, 80000, 900, "S-1");

            var certificate = service.RetrieveInspectionCertificateByProNumber(proNumber);

            Assert.Equal("Dimensionalizer", certificate.ScaleType);
            Assert.Equal("900007", certificate.Shipment.proNumber);
            Assert.Equal("FRS13", certificate.ScaleSerialNumber);
            // The serial matches the later row (13) while WeighDate matches the earlier one:
            // 20260105 and 93015, padded to 093015, parse as 09:30:15 on that day.
            Assert.Equal(new DateTime(2026, 1, 5, 9, 30, 15), certificate.WeighDate);
            Assert.Equal(new[] { 400, 600 }, certificate.InspectionDataCollection.ConvertAll(d => d.Weight));
        }

        [Fact]
        public void WithoutADimensionedDetailTheScaleHistoryMakesTheCertificate()
        {
            var proNumber = Shipment(900008);
            // A DMDATA row exists, but dimensioned false in the detail sends the lookup to WIHIST
            // instead.
            Dimensioned(proNumber, 20260105, 93015, 400, "12");
            Detail(proNumber, dimensioned: false, weightInspected: true);
            Weighed(proNumber, 20260107, 80000, 900, "S-1");
            Weighed(proNumber, 20260108, 120000, 150, "S-2");

            var certificate = service.RetrieveInspectionCertificateByProNumber(proNumber);

            Assert.Equal("Scale", certificate.ScaleType);
            // As with the dimensionalizer, the serial S-2 comes from the later scale row while
            // WeighDate comes from the earlier one.
            Assert.Equal("S-2", certificate.ScaleSerialNumber);
            Assert.Equal("OP7", certificate.OperatorNumber);
            Assert.Equal(new DateTime(2026, 1, 7, 8, 0, 0), certificate.WeighDate);
            Assert.Equal(new[] { 900, 150 }, certificate.InspectionDataCollection.ConvertAll(d => d.Weight));
        }

        [Fact]
        public void WithoutAWeightInspectedDetailThereIsNoCertificate()
        {
            var proNumber = Shipment(900009);
            Weighed(proNumber, 20260107, 80000, 900, "S-1");
            // Scale rows exist, yet a detail with weightInspected false means no certificate is
            // returned.
            Detail(proNumber, dimensioned: true, weightInspected: false);

            Assert.Null(service.RetrieveInspectionCertificateByProNumber(proNumber));
        }

        [Theory]
        [InlineData("1000", true)]
        [InlineData("1001", false)]
        public void CheckForInspectionComparesTheWeighedTotalWithTheHeaderWeight(string weight, bool expected)
        {
            // The scale weights total 400 + 600 = 1000, so the check is true for a header weight
            // of "1000" and false for "1001".
            var proNumber = Shipment(900010, weight);
            Weighed(proNumber, 20260107, 80000, 400, "S-1");
            Weighed(proNumber, 20260107, 81000, 600, "S-1");
            Detail(proNumber, dimensioned: false, weightInspected: true);

            Assert.Equal(expected, service.CheckForInspection(proNumber));
        }

        [Fact]
        public void RetrieveWIFormByProNumberFindsTheForm()
        {
            Db.Clear(900011);
            Db.Insert("WIForm", ("ProNumber", 900011));

            // A bare WIForm row is enough for the form to be found; its pro number comes back as
            // the string "900011".
            Assert.Equal("900011", new CoyoteShipmentRepository().RetrieveWIFormByProNumber(900011).Shipment.proNumber);
        }
    }
}
