using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * <A_SubscriptList_S0> ::= <Comma> <Subscript>
     */
    public class a_SubscriptList_S0 : SpecializedProduction, i_SubscriptList_S0 {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public a_SubscriptList_S0(ProductionPatternAlternative alt)
            : base(alt) {
        }


        /// <summary>
        /// Each getter returns null when its slot's start and end indices are equal.
        /// </summary>
        public t_Comma Comma {
            get { return elementIndices[0] < elementIndices[1] ? (t_Comma)GetChildAt(elementIndices[0]) : null; }
        }

        /// <summary>
        /// Reads elementIndices[2] as the end bound; the plain and Direct getters here are the
        /// same.
        /// </summary>
        public i_Subscript Subscript {
            get { return elementIndices[1] < elementIndices[2] ? (i_Subscript)GetChildAt(elementIndices[1]) : null; }
        }

        public i_Subscript SubscriptDirect {
            get { return elementIndices[1] < elementIndices[2] ? (i_Subscript)GetChildAt(elementIndices[1]) : null; }
        }


        /**
         * Creates a new copy of this node and all its child nodes. The
         * copied node will have no parent node assigned.
         *
         * @return the copied node
         */
        public override Node Clone() {
            // The copy keeps the alternative, and CloneTo copies the comma and the subscript
            // beneath it.
            var n = new a_SubscriptList_S0(Alternative);
            CloneTo(n);
            return n;
        }
    }
}
