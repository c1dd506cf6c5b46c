/*
 * Model types with no members; the tests put LeadTarget into session targets and Lead into
 * results.
 */
namespace Obsalin.AnunicoCl.Models
{
    public class Lead
    {
    }

    public class LeadTarget
    {
    }

    public class Log
    {
    }
}
