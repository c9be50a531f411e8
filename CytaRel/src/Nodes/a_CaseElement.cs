using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * <A_CaseElement> ::= [<CaseList>] <Colon> [<StatementList>]
     */
    public class a_CaseElement : SpecializedProduction, i_CaseElement {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public a_CaseElement(ProductionPatternAlternative alt)
            : base(alt) {
        }


        /// <summary>
        /// elementIndices[0] and elementIndices[1] bound the CaseList slot; equal values mean the
        /// optional case list was absent and null is returned instead of reading a neighbouring
        /// child.
        /// </summary>
        public i_CaseList CaseList {
            get { return elementIndices[0] < elementIndices[1] ? (i_CaseList)GetChildAt(elementIndices[0]) : null; }
        }

        /// <summary>
        /// Same slot as CaseList but cast to the concrete class, so it throws if the child is
        /// another implementation of i_CaseList.
        /// </summary>
        public a_CaseList CaseListDirect {
            get { return elementIndices[0] < elementIndices[1] ? (a_CaseList)GetChildAt(elementIndices[0]) : null; }
        }

        public t_Colon Colon {
            get { return elementIndices[1] < elementIndices[2] ? (t_Colon)GetChildAt(elementIndices[1]) : null; }
        }

        /// <summary>
        /// The statement list is optional, so an element with only a colon returns null here; this
        /// getter reads elementIndices[3] as the end of its slot.
        /// </summary>
        public i_StatementList StatementList {
            get { return elementIndices[2] < elementIndices[3] ? (i_StatementList)GetChildAt(elementIndices[2]) : null; }
        }

        public a_StatementList StatementListDirect {
            get { return elementIndices[2] < elementIndices[3] ? (a_StatementList)GetChildAt(elementIndices[2]) : null; }
        }


        /**
         * Creates a new copy of this node and all its child nodes. The
         * copied node will have no parent node assigned.
         *
         * @return the copied node
         */
        public override Node Clone() {
            // Built from the same Alternative so the copy keeps the same element layout; CloneTo
            // then copies the children, and the parent stays unset.
            var n = new a_CaseElement(Alternative);
            CloneTo(n);
            return n;
        }
    }
}
