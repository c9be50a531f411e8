/*
 * Empty marker: each i_NumericLiteral node also counts as an i_Constant.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public interface i_NumericLiteral : i_Constant
    {
    }
}
