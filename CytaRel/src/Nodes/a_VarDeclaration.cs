using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * <A_VarDeclaration> ::= <VarList> <Colon> <TypeSpec> [<VarDeclaration_S0>]
     */
    public class a_VarDeclaration : SpecializedProduction, i_VarDeclaration {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public a_VarDeclaration(ProductionPatternAlternative alt)
            : base(alt) {
        }


        /// <summary>
        /// Null when the VarList slot is empty; the concrete getter below throws on a non-a_VarList
        /// child.
        /// </summary>
        public i_VarList VarList {
            get { return elementIndices[0] < elementIndices[1] ? (i_VarList)GetChildAt(elementIndices[0]) : null; }
        }

        public a_VarList VarListDirect {
            get { return elementIndices[0] < elementIndices[1] ? (a_VarList)GetChildAt(elementIndices[0]) : null; }
        }

        public t_Colon Colon {
            get { return elementIndices[1] < elementIndices[2] ? (t_Colon)GetChildAt(elementIndices[1]) : null; }
        }

        /// <summary>
        /// TypeSpec and TypeSpecDirect both return the interface type and give the same result.
        /// </summary>
        public i_TypeSpec TypeSpec {
            get { return elementIndices[2] < elementIndices[3] ? (i_TypeSpec)GetChildAt(elementIndices[2]) : null; }
        }

        public i_TypeSpec TypeSpecDirect {
            get { return elementIndices[2] < elementIndices[3] ? (i_TypeSpec)GetChildAt(elementIndices[2]) : null; }
        }

        /// <summary>
        /// The trailing part is optional, so this returns null when elementIndices[3] equals
        /// elementIndices[4].
        /// </summary>
        public i_VarDeclaration_S0 VarDeclaration_S0 {
            get { return elementIndices[3] < elementIndices[4] ? (i_VarDeclaration_S0)GetChildAt(elementIndices[3]) : null; }
        }

        public a_VarDeclaration_S0 VarDeclaration_S0Direct {
            get { return elementIndices[3] < elementIndices[4] ? (a_VarDeclaration_S0)GetChildAt(elementIndices[3]) : null; }
        }


        /**
         * Creates a new copy of this node and all its child nodes. The
         * copied node will have no parent node assigned.
         *
         * @return the copied node
         */
        public override Node Clone() {
            // Clones with the same alternative so each getter's index bounds still hold in the
            // copy.
            var n = new a_VarDeclaration(Alternative);
            CloneTo(n);
            return n;
        }
    }
}
