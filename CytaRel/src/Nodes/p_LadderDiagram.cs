using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the p_LadderDiagram alternative.
     */
    public class p_LadderDiagram : SpecializedProduction, i_LadderDiagram, i_FunctionBody, i_FunctionBlockBody {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public p_LadderDiagram(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Casts the first child to i_LadderDiagram. Throws when the node is empty or the child is
        /// another type.
        /// </summary>
        public i_LadderDiagram Content {
            get {
                return (i_LadderDiagram)GetChildAt(0);
            }
        }

    }

}
