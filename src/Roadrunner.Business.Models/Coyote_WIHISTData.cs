using System;
using System.Globalization;

namespace Roadrunner.Business.Models
{
    /// <summary>
    /// One scale weighing row (WIHIST). EHDATE holds the date as yyyyMMdd and EHTIME the time as
    /// HHmmss, both as numbers; EHSCWT is the scale weight.
    /// </summary>
    public class Coyote_WIHISTData
    {
        public decimal EHCONO { get; set; }
        public decimal EHPRO { get; set; }
        public decimal EHDATE { get; set; }
        public decimal EHTIME { get; set; }
        public decimal EHSCWT { get; set; }
        public string EHSER { get; set; }
        public string EHOPER { get; set; }
        public string EHTERM { get; set; }

        public InspectionData ToInspectionData()
        {
            return new InspectionData
            {
                InspectionDate = DateTime.ParseExact($"{EHDATE:00000000}{EHTIME:000000}", "yyyyMMddHHmmss", CultureInfo.InvariantCulture),
                Weight = (int)EHSCWT
            };
        }
    }
}
