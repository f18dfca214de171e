using System;
using System.Collections.Generic;

namespace Roadrunner.Business.Models
{
    /// <summary>
    /// The weights a scale or dimensionalizer found for a shipment. Shipment is made with the
    /// certificate, so callers fill it with a nested initializer.
    /// </summary>
    public class InspectionCertificate
    {
        public Shipment Shipment { get; set; } = new Shipment();
        public List<InspectionData> InspectionDataCollection { get; set; }
        public DateTime WeighDate { get; set; }
        public string ScaleLocation { get; set; }
        public string ScaleNumber { get; set; }
        public string ScaleSerialNumber { get; set; }
        public string ScaleModel { get; set; }
        public string CertificationNumber { get; set; }
        public string ScaleType { get; set; }
        public string OperatorNumber { get; set; }
    }
}
