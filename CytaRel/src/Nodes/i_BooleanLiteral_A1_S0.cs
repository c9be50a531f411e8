/*
 * Empty marker: each implementing node also counts as an i_BooleanLiteral.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public interface i_BooleanLiteral_A1_S0 : i_BooleanLiteral
    {
    }
}
