/*
 * Wraps one shipment repository per service instance and forwards lookups to it. The Check methods
 * turn a pro number into yes or no answers. Proof of delivery and bill of lading come from flags
 * on the shipment header, and WI passes straight through. Inspection compares the summed
 * inspection weights with the shipment weight. Each check makes its own database calls, so
 * CheckForInspection runs both the shipment and the certificate queries.
 */
using BRILAZO.Utility.Data;
using BRILAZO.Utility.Models.CoyoteShipment;
using Roadrunner.Business.Models;
using CSInfo = BRILAZO.Utility.Models.CoyoteShipment.CoyoteShipment;

namespace BRILAZO.Utility.Services
{
    public class CoyoteShipmentService
    {
        #region Constructors

        public CoyoteShipmentService()
        {
            ShipmentRepository = new CoyoteShipmentRepository();
        }

        #endregion

        #region Properties

        private CoyoteShipmentRepository ShipmentRepository { get; }

        #endregion

        #region Methods

        public CSInfo GetCoyoteShipment(int proNumber)
        {
            return ShipmentRepository.GetCoyoteShipment(proNumber);
        }

        public InspectionCertificate RetrieveInspectionCertificateByProNumber(int proNumber)
        {
            return ShipmentRepository.RetrieveInspectionCertificateByProNumber(proNumber);
        }

        public bool CheckForWI(int proNumber)
        {
            return ShipmentRepository.CheckForWI(proNumber);
        }

        public bool CheckForPOD(int proNumber)
        {
            var shipmentData = GetCoyoteShipment(proNumber);
            return shipmentData.DRAvail;
        }

        /// <summary>
        /// True only when a certificate exists, the shipment weight is positive, and the inspected
        /// weights add up to at least that weight. For a weight of 1000, inspections of 600 and 450
        /// give 1050, so true; 600 and 350 give 950, so false.
        /// </summary>
        public bool CheckForInspection(int proNumber)
        {

            var shipmentData = GetCoyoteShipment(proNumber);
            var inspectCert = RetrieveInspectionCertificateByProNumber(proNumber);

            if (inspectCert != null && shipmentData.Weight > 0)
            {
                var totalInspectGross = 0;
                foreach (var insp in inspectCert.InspectionDataCollection)
                {
                    totalInspectGross += insp.Weight;
                }

                if (totalInspectGross >= shipmentData.Weight)
                {
                    return true;
                }
            }

            return false;
        }

        public bool CheckForBOL(int proNumber)
        {
            var shipmentData = GetCoyoteShipment(proNumber);
            return shipmentData.BOLReceived;
        }

        #endregion
    }
}
