using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the p_SimpleSpecification alternative.
     */
    public class p_SimpleSpecification : SpecializedProduction, i_SimpleSpecification, i_TypeSpec {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public p_SimpleSpecification(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Reads child 0 only and casts it to i_SimpleSpecification. Throws when there are no
        /// children or the child is another type.
        /// </summary>
        public i_SimpleSpecification Content {
            get {
                return (i_SimpleSpecification)GetChildAt(0);
            }
        }

    }

}
