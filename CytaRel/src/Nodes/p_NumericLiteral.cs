/*
 * Pass-through production for i_NumericLiteral, usable as an i_Constant. Content yields child 0
 * cast to i_NumericLiteral.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class p_NumericLiteral : SpecializedProduction, i_NumericLiteral
    {
        public p_NumericLiteral(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public i_NumericLiteral Content {
            get {
                return (i_NumericLiteral) GetChildAt(0);
            }
        }
    }
}
