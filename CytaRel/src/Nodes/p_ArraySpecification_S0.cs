using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the p_ArraySpecification_S0 alternative.
     */
    public class p_ArraySpecification_S0 : SpecializedProduction, i_ArraySpecification_S0 {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public p_ArraySpecification_S0(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Casts the first child to this node's own interface, so the child must itself implement
        /// i_ArraySpecification_S0. Throws if the node has no children or the child is of another
        /// type.
        /// </summary>
        public i_ArraySpecification_S0 Content {
            get {
                return (i_ArraySpecification_S0)GetChildAt(0);
            }
        }

    }

}
