/*
 * Empty marker interface that types implementing parse nodes as INode.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public interface i_FieldSelector : INode
    {
    }
}
