using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This token class represents tokens of the type 
     * <CODE>VisibilityDecl</CODE>. This class is a descendant of
     * the Token class, and more information about its methods can be
     * found there.
     *
     * <p>This token is defined by the following pattern(s):</p>
     * <UL>
     *  <LI>Regular expression pattern, initially matching the
     *      string <CODE>VAR_X T_E M_P_O_R_A_R_Y</CODE></LI>
     *  <LI>Regular expression pattern, initially matching the
     *      string <CODE>VAR_X EXTERNAL T_E M_P_O_R_A_R_Y</CODE></LI>
     *  <LI>Regular expression pattern, initially matching the
     *      string <CODE>VAR_X E_X_T_E_R_N_A_L</CODE></LI>
     *  <LI>Regular expression pattern, initially matching the
     *      string <CODE>VAR_A_C_C_E_S_S</CODE></LI>
     *  <LI>Regular expression pattern, initially matching the
     *      string <CODE>VAR_C_O_N_F_I_G</CODE></LI>
     * </UL>
     */
    public class t_VisibilityDecl : Token {
        /**
         * Creates a new regular expression token.
         *
         * @param pattern the token pattern
         * @param image the matched text
         * @param line the line number
         * @param col the column number
         */
        public t_VisibilityDecl(TokenPattern pattern,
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
            // The copy keeps the pattern, matched text and start position, so the cloned token
            // reports the same source location as the original.
            var n = new t_VisibilityDecl(Pattern, Image, StartLine, StartColumn);
            CloneTo(n);
            return n;
        }
    }
}
