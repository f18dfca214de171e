/*
 * Plain data holder for one status comment on a shipment: activity code, free text, status, reason
 * and the time it was recorded.
 */
using System;

namespace BRILAZO.Utility.Models.CoyoteShipment
{
    public class Comment
    {
        public string ActivityCode { get; set; }
        public string StatusComment { get; set; }
        public DateTime StatusDateTime { get; set; }
        public string Status { get; set; }
        public string Reason { get; set; }
    }
}
