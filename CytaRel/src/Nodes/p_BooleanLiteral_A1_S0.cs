/*
 * Pass-through production whose Content is child 0 cast to i_BooleanLiteral_A1_S0, so this node
 * also serves wherever an i_BooleanLiteral is expected.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class p_BooleanLiteral_A1_S0 : SpecializedProduction, i_BooleanLiteral_A1_S0
    {
        public p_BooleanLiteral_A1_S0(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public i_BooleanLiteral_A1_S0 Content {
            get {
                return (i_BooleanLiteral_A1_S0) GetChildAt(0);
            }
        }
    }
}
