using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This token class represents tokens of the type 
     * <CODE>IncomplAddress</CODE>. This class is a descendant of
     * the Token class, and more information about its methods can be
     * found there.
     *
     * <p>This token is defined by the following pattern(s):</p>
     * <UL>
     *  <LI>Regular expression pattern, initially matching the
     *      string <CODE>%[I_Q][X_B_W_D_L]\*</CODE></LI>
     * </UL>
     */
    public class t_IncomplAddress : Token, i_VarListElem_S0_S0 {
        /**
         * Creates a new regular expression token.
         *
         * @param pattern the token pattern
         * @param image the matched text
         * @param line the line number
         * @param col the column number
         */
        public t_IncomplAddress(TokenPattern pattern,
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
            // The clone keeps the pattern and matched text, so the copy is as incomplete as the
            // source token.
            var n = new t_IncomplAddress(Pattern, Image, StartLine, StartColumn);
            CloneTo(n);
            return n;
        }
    }
}
