using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the p_LdNetwork alternative.
     */
    public class p_LdNetwork : SpecializedProduction, i_LdNetwork {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public p_LdNetwork(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Takes child 0 as the network; the child must implement i_LdNetwork, otherwise the cast
        /// throws.
        /// </summary>
        public i_LdNetwork Content {
            get {
                return (i_LdNetwork)GetChildAt(0);
            }
        }

    }

}
