/*
 * Minimal shipment reference that holds only the pro number, as a string.
 */
namespace Roadrunner.Business.Models
{
    public class Shipment
    {
        public string proNumber { get; set; }
    }
}
