using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This token class represents tokens of the type 
     * <CODE>PlcconfigStart</CODE>. This class is a descendant of
     * the Token class, and more information about its methods can be
     * found there.
     *
     * <p>This token is defined by the following pattern(s):</p>
     * <UL>
     *  <LI>Regular expression pattern, initially matching the
     *      string <CODE>VAR_C_O_N_F_I_G</CODE></LI>
     * </UL>
     */
    public class t_PlcconfigStart : Token {
        /**
         * Creates a new regular expression token.
         *
         * @param pattern the token pattern
         * @param image the matched text
         * @param line the line number
         * @param col the column number
         */
        public t_PlcconfigStart(TokenPattern pattern,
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
            // Copies pattern, text and position; CloneTo supplies the rest, and the new node has
            // no parent.
            var n = new t_PlcconfigStart(Pattern, Image, StartLine, StartColumn);
            CloneTo(n);
            return n;
        }
    }
}
