/*
 * Wraps a production whose children are an OR keyword token followed by an operator node. Each
 * getter looks up its slot's start and end in elementIndices and returns the first child of that
 * slot, or null if the slot is empty. The two operator getters differ only in the type they cast
 * to.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the a_LdOr alternative.
     */
    public class a_LdOr : SpecializedProduction, i_LdOr, i_LdInput {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public a_LdOr(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// The keyword occupies slot 0. With boundaries 0, 1, 2 it is the child at index 0.
        /// </summary>
        public t_StringLdOr StringLdOr {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_StringLdOr)GetChildAt(elementIndices[0]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// With boundaries 0, 1, 2 this returns child 1. With 0, 1, 1 the slot is empty and it
        /// returns null.
        /// </summary>
        public i_LdOperator LdOperator {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_LdOperator)GetChildAt(elementIndices[1]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Narrower cast: it throws InvalidCastException when the operator child is an i_LdOperator
        /// but not an a_LdOperator.
        /// </summary>
        public a_LdOperator LdOperatorDirect {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (a_LdOperator)GetChildAt(elementIndices[1]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Keeps the runtime type a_LdOr in the copy before CloneTo(n) fills it.
        /// </summary>
        public override Node Clone() {
            a_LdOr n = new a_LdOr(Alternative);
            CloneTo(n);
            return n;
        }

    }

}
