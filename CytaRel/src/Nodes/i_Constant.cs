/*
 * Marker interface with no members; an i_Constant counts as both an i_InitialElement and an
 * i_PrimaryExpression.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public interface i_Constant : i_InitialElement, i_PrimaryExpression
    {
    }
}
