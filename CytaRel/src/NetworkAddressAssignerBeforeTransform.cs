/*
 * Counts string networks as the walk enters them. On exit, each graphical-part token gets the
 * current count as StartLine and -1 as StartColumn, and tokens before the first network get 0.
 */
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;
namespace CytaRel
{
    class NetworkAddressAssignerBeforeTransform : TrackingAnalyzer
    {
        private int networkNumber;
        
        public override t_StringNetwork Enter(t_StringNetwork node)
        {
            networkNumber++;
            return base.Enter(node);
        }

        public override INode Exit(INode node)
        {
            if (inGraphicalPart && node is Token)
            {
                node.StartColumn = -1;
                node.StartLine = networkNumber;
            }

            return base.Exit(node);
        }
    }
}
