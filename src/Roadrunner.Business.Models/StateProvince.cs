/*
 * Wraps a single state or province code, such as "NV".
 */
namespace Roadrunner.Business.Models
{
    public class StateProvince
    {
        public string StateProvinceCode { get; set; }
    }
}
