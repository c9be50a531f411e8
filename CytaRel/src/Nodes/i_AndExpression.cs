/*
 * Empty marker: each i_AndExpression node also counts as an i_XorExpression.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public interface i_AndExpression : i_XorExpression
    {
    }
}
