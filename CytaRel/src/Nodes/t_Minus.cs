using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This token class represents tokens of the type 
     * <CODE>Minus</CODE>. This class is a descendant of
     * the Token class, and more information about its methods can be
     * found there.
     *
     * <p>This token is defined by the following pattern(s):</p>
     * <UL>
     *  <LI>Regular expression pattern, initially matching the
     *      string <CODE>-</CODE></LI>
     *  <LI>Literal string pattern, representing the exact text
     *      <CODE>-</CODE></LI>
     * </UL>
     */
    public class t_Minus : Token, i_CaseListElement_A3_S0, i_AddOperator, i_FbdTypeName, i_RangeEnd_S0, i_CaseListElement_A1_S0, i_CaseListElement_A2_S0, i_UnaryOperator, i_InitialElement_A0_S0, i_CaseListElement_A0_S0, i_Subrange_S0 {
        /**
         * Creates a new regular expression token.
         *
         * @param pattern the token pattern
         * @param image the matched text
         * @param line the line number
         * @param col the column number
         */
        public t_Minus(TokenPattern pattern,
                               string image,
                               int line,
                               int col)
            : base(pattern, image, line, col) {
        }

        /**
         * Creates a new copy of this node and all its child nodes. The
         * copied node will have no parent node assigned.
         *
         * @return the copied node
         */
        public override Node Clone() {
            // One token type serves as unary and additive operator and as a range sign; the clone
            // keeps every role because it is the same class.
            var n = new t_Minus(Pattern, Image, StartLine, StartColumn);
            CloneTo(n);
            return n;
        }
    }
}
