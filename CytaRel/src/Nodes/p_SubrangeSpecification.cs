using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the p_SubrangeSpecification alternative.
     */
    public class p_SubrangeSpecification : SpecializedProduction, i_SubrangeSpecification, i_TypeSpec {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public p_SubrangeSpecification(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Casts the first child to i_SubrangeSpecification. Throws if the node has no children or
        /// the child does not implement that interface.
        /// </summary>
        public i_SubrangeSpecification Content {
            get {
                return (i_SubrangeSpecification)GetChildAt(0);
            }
        }

    }

}
