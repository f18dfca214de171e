/*
 * Plain data holder for a position report: status code, latitude and longitude that may be null,
 * city, state and timestamp.
 */
using System;

namespace BRILAZO.Utility.Models.CoyoteShipment
{
    public class Position
    {
        public string StatusCode { get; set; }
        public float? Latitude { get; set; }
        public float? Longitude { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public DateTime TimeStamp { get; set; }
    }
}
