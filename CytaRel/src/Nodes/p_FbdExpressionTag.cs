/*
 * Alternative to a_FbdExpressionTag for the same interface. This node only wraps one node, which
 * Content exposes as child 0.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class p_FbdExpressionTag : SpecializedProduction, i_FbdExpressionTag
    {
        public p_FbdExpressionTag(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public i_FbdExpressionTag Content {
            get {
                return (i_FbdExpressionTag) GetChildAt(0);
            }
        }
    }
}
