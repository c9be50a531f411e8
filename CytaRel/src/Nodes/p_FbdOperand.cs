using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the p_FbdOperand alternative.
     */
    public class p_FbdOperand : SpecializedProduction, i_FbdOperand, i_LdInput, i_FbdInput {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public p_FbdOperand(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Reads child 0 as i_FbdOperand. Throws on an empty node or a child of another type.
        /// </summary>
        public i_FbdOperand Content {
            get {
                return (i_FbdOperand)GetChildAt(0);
            }
        }

    }

}
