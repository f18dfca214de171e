/*
 * Looks up each command-line argument as a pro number and prints the shipment header, its WI, POD,
 * BOL and inspection checks, and its inspection certificate. Logging is registered once, before
 * the service is created. One CoyoteShipmentService instance then serves every argument. An
 * argument that fails integer parsing, or a pro number with no shipment, gets a one-line message
 * and the loop moves on to the next argument.
 */
using BRILAZO.Utility.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ShipmentLookup
{
    /// <summary>
    /// A caller of BRILAZO.Utility: prints the shipment, its checks and its inspection certificate
    /// for each pro number on the command line.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            LoggingService.RegisterLoggerService(".", "ShipmentLookup", LogLevel.Info, new List<LogSink> { LogSink.Console });
            var service = new CoyoteShipmentService();

            foreach (var arg in args)
            {
                // Non-numeric text and values outside the int range, such as 99999999999, fail
                // TryParse and are reported instead of thrown.
                if (!int.TryParse(arg, out var proNumber))
                {
                    Console.WriteLine($"{arg}: not a pro number");
                    continue;
                }

                var shipment = service.GetCoyoteShipment(proNumber);
                if (shipment == null)
                {
                    Console.WriteLine($"Pro {proNumber}: no shipment");
                    continue;
                }

                Console.WriteLine($"Pro {shipment.ProNumber}: BOL {shipment.BOLNumber}, PO {shipment.PONumber}, {shipment.Pieces} pieces, {shipment.Weight} lb");
                Console.WriteLine($"  {shipment.Origin.City} to {shipment.Consignee.City}, delivery {shipment.DeliverDateTime:yyyy-MM-dd}");
                Console.WriteLine($"  WI {service.CheckForWI(proNumber)}, POD {service.CheckForPOD(proNumber)}, BOL {service.CheckForBOL(proNumber)}, inspected {service.CheckForInspection(proNumber)}");

                var certificate = service.RetrieveInspectionCertificateByProNumber(proNumber);
                // The certificate is null when no weight-inspected detail exists; otherwise every
                // weighing is printed, for example two rows print as 400 + 600 lb.
                Console.WriteLine(certificate == null
                    ? "  no inspection certificate"
                    : $"  {certificate.ScaleType} certificate, serial {certificate.ScaleSerialNumber}, weighed {certificate.WeighDate:yyyy-MM-dd HH:mm}: " +
                      string.Join(" + ", certificate.InspectionDataCollection.Select(d => d.Weight)) + " lb");
            }
        }
    }
}
