using System;

namespace Roadrunner.Business.Models
{
    /// <summary>
    /// One weighing of a shipment: when it was weighed and the weight found.
    /// </summary>
    public class InspectionData
    {
        public DateTime InspectionDate { get; set; }
        public int Weight { get; set; }
    }
}
