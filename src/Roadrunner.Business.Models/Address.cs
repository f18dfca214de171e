/*
 * Plain mutable address: a name, two street lines, a city, a postal code and a nested
 * StateProvince.
 */
namespace Roadrunner.Business.Models
{
    public class Address
    {
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public StateProvince StateProvince { get; set; }
        public string PostalCode { get; set; }
    }
}
