/*
 * Data model for one tracked shipment, covering identifiers, flags, counts, dates, addresses,
 * special instructions, routing codes, terminal, comments and last known position. The
 * repository's shipment lookup fills the identifiers, flags, pieces, weight, dates, addresses,
 * special instructions and routing codes. The remaining members keep their defaults unless other
 * code sets them.
 */
using System;
using System.Collections.Generic;
using Roadrunner.Business.Models;

namespace BRILAZO.Utility.Models.CoyoteShipment
{
    public class CoyoteShipment
    {
        public string ProNumber { get; set; }
        public string PickupNumber { get; set; }
        public string CustomerNumber { get; set; }
        public string BillToAccount { get; set; }
        public string BOLNumber { get; set; }
        public bool BOLReceived { get; set; }
        /// <summary>
        /// DRAvail is a public field, not a property; CheckForPOD in the service reads it.
        /// </summary>
        public bool DRAvail;
        public bool PODReceived { get; set; }
        public string PONumber { get; set; }
        public int Pieces { get; set; }
        public int Weight { get; set; }
        /// <summary>
        /// Date members are non-nullable, so a missing or unparseable database date appears as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ApptDateTime { get; set; }
        public DateTime DeliveredDateTime { get; set; }
        public DateTime ProjectedDeliveryDateTime { get; set; }
        public string HAWB { get; set; }
        public Address Origin { get; set; }
        public Address Consignee { get; set; }

        public Terminal OriginTerminal { get; set; }

        public IEnumerable<Comment> Comments { get; set; }

        public Position LatestPosition { get; set; }

        public DateTime ProDateTime { get; set; }
        public DateTime DeliverDateTime { get; set; }
        public string SpecInst1 { get; set; }
        public string SpecInst2 { get; set; }
        public string SpecInst3 { get; set; }
        public string BillNumber { get; set; }
        public string Scac { get; set; }
        public string Location { get; set; }
        public string Dest { get; set; }
        public string Manifest { get; set; }
        public string Biller { get; set; }
        public string BillName { get; set; }
        public string BillAddr1 { get; set; }
        public string BillAddr2 { get; set; }

        /// <summary>
        /// Comments starts as an empty list so it can be enumerated without a null check; the other
        /// reference members start as null.
        /// </summary>
        public CoyoteShipment()
        {
            Comments = new List<Comment>();
        }
    }
}
