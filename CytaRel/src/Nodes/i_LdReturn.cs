/*
 * Empty marker: each i_LdReturn node also counts as an i_FbdOutput_S2.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public interface i_LdReturn : i_FbdOutput_S2
    {
    }
}
