using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * <A_VarDeclarations_S0> ::= <VarDeclaration> <Semicolon>
     */
    public class a_VarDeclarations_S0 : SpecializedProduction, i_VarDeclarations_S0, i_StructureSpecification_S0 {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public a_VarDeclarations_S0(ProductionPatternAlternative alt)
            : base(alt) {
        }


        /// <summary>
        /// Null when the slot between elementIndices[0] and elementIndices[1] is empty.
        /// </summary>
        public i_VarDeclaration VarDeclaration {
            get { return elementIndices[0] < elementIndices[1] ? (i_VarDeclaration)GetChildAt(elementIndices[0]) : null; }
        }

        /// <summary>
        /// Concrete cast of the same child; it throws if the child is not an a_VarDeclaration.
        /// </summary>
        public a_VarDeclaration VarDeclarationDirect {
            get { return elementIndices[0] < elementIndices[1] ? (a_VarDeclaration)GetChildAt(elementIndices[0]) : null; }
        }

        /// <summary>
        /// Reads elementIndices[2] as the end of the semicolon slot, so the index array holds one
        /// more entry than there are elements.
        /// </summary>
        public t_Semicolon Semicolon {
            get { return elementIndices[1] < elementIndices[2] ? (t_Semicolon)GetChildAt(elementIndices[1]) : null; }
        }


        /**
         * Creates a new copy of this node and all its child nodes. The
         * copied node will have no parent node assigned.
         *
         * @return the copied node
         */
        public override Node Clone() {
            // Reusing Alternative keeps elementIndices meaning the same in the copy.
            var n = new a_VarDeclarations_S0(Alternative);
            CloneTo(n);
            return n;
        }
    }
}
