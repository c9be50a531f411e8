/*
 * Marker interface with no members; an i_Expression counts as an i_FbdInput, i_LdInput,
 * i_ParamAssignment and i_Subscript.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public interface i_Expression : i_FbdInput, i_LdInput, i_ParamAssignment, i_Subscript
    {
    }
}
