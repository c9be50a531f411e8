/*
 * Message groups; Undefined is the default zero value.
 */
namespace SCAGUI.Messages.Grouping
{
    public enum Group : byte
    {
        Undefined = 0,
        A,
        B
    }
}
