using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the p_EnumeratedSpecification_S0 alternative.
     */
    public class p_EnumeratedSpecification_S0 : SpecializedProduction, i_EnumeratedSpecification_S0 {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public p_EnumeratedSpecification_S0(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Casts child 0 to i_EnumeratedSpecification_S0; an empty node or a different child type
        /// throws.
        /// </summary>
        public i_EnumeratedSpecification_S0 Content {
            get {
                return (i_EnumeratedSpecification_S0)GetChildAt(0);
            }
        }

    }

}
