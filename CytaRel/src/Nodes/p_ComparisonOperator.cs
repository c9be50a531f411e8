using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the p_ComparisonOperator alternative.
     */
    public class p_ComparisonOperator : SpecializedProduction, i_ComparisonOperator {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public p_ComparisonOperator(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Reads child 0 and casts it to i_ComparisonOperator. Throws if the node is empty or the
        /// child mismatches.
        /// </summary>
        public i_ComparisonOperator Content {
            get {
                return (i_ComparisonOperator)GetChildAt(0);
            }
        }

    }

}
