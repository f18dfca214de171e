/*
 * Model type with no members, so it carries no data.
 */
namespace Roadrunner.Business.Models
{
    public class Terminal
    {
    }
}
