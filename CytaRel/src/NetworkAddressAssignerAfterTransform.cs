/*
 * On exit, stamps each graphical-part token with a running network number stored in StartLine and
 * sets its StartColumn to -1. A token already marked -1 with a higher line first raises that
 * number.
 */
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;
namespace CytaRel
{
    class NetworkAddressAssignerAfterTransform : TrackingAnalyzer
    {
        private int networkNumber=0;
      
        public override INode Exit(INode node)
        {
            if (inGraphicalPart && node is Token)
            {
                if (node.StartColumn == -1 && networkNumber < node.StartLine)
                {
                    networkNumber = node.StartLine;
                }
                node.StartColumn = -1;
                node.StartLine = networkNumber;
            }

            return base.Exit(node);
        }
    }
}
