/*
 * Empty marker: each implementing node also counts as an i_StringSpecification.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public interface i_StringSpecification_S0 : i_StringSpecification
    {
    }
}
