/*
 * Typed parse-tree node for one grammar alternative: a string-expression token followed by an
 * FbdExpressionTag_S0 child. Each getter reads a slot of elementIndices, where entries k and k+1
 * bound the child positions of slot k. An empty range means that element was not matched.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    /**
     * <remarks>Represents an alternative production in the parser.</remarks>
     */
    public class a_FbdExpressionTag : SpecializedProduction, i_FbdExpressionTag
    {
        public a_FbdExpressionTag(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public t_StringExpression StringExpression {
            get {
                // Slot 0 is present only when its range is non-empty. For example, bounds {0,1}
                // give child 0, and {0,0} give null.
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_StringExpression) GetChildAt(elementIndices[0]);
                }
                return null;
            }
        }
        
        public i_FbdExpressionTag_S0 FbdExpressionTag_S0 {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_FbdExpressionTag_S0) GetChildAt(elementIndices[1]);
                }
                return null;
            }
        }
        
        /// <summary>
        /// Returns the same child as FbdExpressionTag_S0, using the same interface cast.
        /// </summary>
        public i_FbdExpressionTag_S0 FbdExpressionTag_S0Direct {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_FbdExpressionTag_S0) GetChildAt(elementIndices[1]);
                }
                return null;
            }
        }
        
        public override Node Clone() {
            a_FbdExpressionTag n = new a_FbdExpressionTag(Alternative);
            CloneTo(n);
            return n;
        }
    }
}
