/*
 * Wraps one repeated step of an XOR expression: an XOR keyword token followed by an AND-expression
 * node. Each getter returns the first child of its slot, with slots bounded by consecutive
 * elementIndices entries, or null if the slot is empty. The two AND-expression getters differ only
 * in their cast type.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the a_XorExpression_S0 alternative.
     */
    public class a_XorExpression_S0 : SpecializedProduction, i_XorExpression_S0 {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public a_XorExpression_S0(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Slot 0. With boundaries 0, 1, 2 the keyword is child 0.
        /// </summary>
        public t_StringXor StringXor {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_StringXor)GetChildAt(elementIndices[0]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Slot 1. With boundaries 0, 1, 1 the slot is empty and the getter returns null.
        /// </summary>
        public i_AndExpression AndExpression {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_AndExpression)GetChildAt(elementIndices[1]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// The narrower cast throws when the child is an i_AndExpression but not an
        /// a_AndExpression.
        /// </summary>
        public a_AndExpression AndExpressionDirect {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (a_AndExpression)GetChildAt(elementIndices[1]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// The fresh a_XorExpression_S0 keeps its runtime type, and CloneTo(n) then fills it.
        /// </summary>
        public override Node Clone() {
            a_XorExpression_S0 n = new a_XorExpression_S0(Alternative);
            CloneTo(n);
            return n;
        }

    }

}
