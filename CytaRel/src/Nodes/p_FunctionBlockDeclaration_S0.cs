using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the p_FunctionBlockDeclaration_S0 alternative.
     */
    public class p_FunctionBlockDeclaration_S0 : SpecializedProduction, i_FunctionBlockDeclaration_S0 {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public p_FunctionBlockDeclaration_S0(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Casts child 0 to i_FunctionBlockDeclaration_S0. Throws if the node has no children or
        /// the child does not match.
        /// </summary>
        public i_FunctionBlockDeclaration_S0 Content {
            get {
                return (i_FunctionBlockDeclaration_S0)GetChildAt(0);
            }
        }

    }

}
