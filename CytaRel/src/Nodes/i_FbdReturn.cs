/*
 * Empty marker: each i_FbdReturn node also counts as an i_FbdInput.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public interface i_FbdReturn : i_FbdInput
    {
    }
}
