using System;
using System.Globalization;

namespace Roadrunner.Business.Models
{
    /// <summary>
    /// One dimensionalizer row (DMDATA). DMDAT holds the date as yyyyMMdd and DMTIM the time as
    /// HHmmss, both as numbers; DMWGT is the weight.
    /// </summary>
    public class Coyote_DMDATAData
    {
        public decimal DMCO { get; set; }
        public decimal DMDAT { get; set; }
        public decimal DMDER { get; set; }
        public decimal DMDNS { get; set; }
        public decimal DMHGT { get; set; }
        public decimal DMLEN { get; set; }
        public decimal DMPRO { get; set; }
        public decimal DMRVL { get; set; }
        public decimal DMTIM { get; set; }
        public decimal DMVOL { get; set; }
        public decimal DMWGT { get; set; }
        public decimal DMWID { get; set; }
        public string DMFSC { get; set; }
        public string DMLOC { get; set; }
        public string DMPLC { get; set; }

        public InspectionData ToInspectionData()
        {
            return new InspectionData
            {
                InspectionDate = DateTime.ParseExact($"{DMDAT:00000000}{DMTIM:000000}", "yyyyMMddHHmmss", CultureInfo.InvariantCulture),
                Weight = (int)DMWGT
            };
        }
    }
}
