/*
 * Pass-through production for the i_AndExpression slot. Content returns its first child, cast back
 * to i_AndExpression for callers.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class p_AndExpression : SpecializedProduction, i_AndExpression
    {
        public p_AndExpression(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public i_AndExpression Content {
            get {
                return (i_AndExpression) GetChildAt(0);
            }
        }
    }
}
