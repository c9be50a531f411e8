/*
 * Wraps a production made of an identifier followed by a colon, giving typed access to each. Every
 * getter reads its slot boundaries from elementIndices and returns null when that slot holds no
 * child.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the a_LdNetwork_S0 alternative.
     */
    public class a_LdNetwork_S0 : SpecializedProduction, i_FbdNetwork_S0, i_LdNetwork_S0 {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public a_LdNetwork_S0(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Slot 0 spans elementIndices[0] up to elementIndices[1]. Equal entries mean no identifier
        /// was parsed.
        /// </summary>
        public t_Identifier Identifier {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_Identifier)GetChildAt(elementIndices[0]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Slot 1 uses the next pair. A child that is not a t_Colon makes the cast throw rather
        /// than return null.
        /// </summary>
        public t_Colon Colon {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (t_Colon)GetChildAt(elementIndices[1]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Rebuilds from the same Alternative so the copy is still an a_LdNetwork_S0, then
        /// CloneTo(n) completes it.
        /// </summary>
        public override Node Clone() {
            a_LdNetwork_S0 n = new a_LdNetwork_S0(Alternative);
            CloneTo(n);
            return n;
        }

    }

}
