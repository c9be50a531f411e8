using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the p_FieldSelector alternative.
     */
    public class p_FieldSelector : SpecializedProduction, i_FieldSelector {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public p_FieldSelector(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Reads child 0 only; the cast to i_FieldSelector throws if that child does not implement
        /// it.
        /// </summary>
        public i_FieldSelector Content {
            get {
                return (i_FieldSelector)GetChildAt(0);
            }
        }

    }

}
