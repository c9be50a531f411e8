/*
 * Lists severity levels, which take the default values 0 through 5 in declared order.
 */
namespace CytaRel
{
    public enum Severity
    {
    Style,
    Remark,
    Manual,
    Warning,
    Error,
    System_Error,
    }
}
