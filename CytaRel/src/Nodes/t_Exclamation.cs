using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This token class represents tokens of the type 
     * <CODE>Exclamation</CODE>. This class is a descendant of
     * the Token class, and more information about its methods can be
     * found there.
     *
     * <p>This token is defined by the following pattern(s):</p>
     * <UL>
     *  <LI>Regular expression pattern, initially matching the
     *      string <CODE>!</CODE></LI>
     *  <LI>Literal string pattern, representing the exact text
     *      <CODE>!</CODE></LI>
     * </UL>
     */
    public class t_Exclamation : Token {
        /**
         * Creates a new regular expression token.
         *
         * @param pattern the token pattern
         * @param image the matched text
         * @param line the line number
         * @param col the column number
         */
        public t_Exclamation(TokenPattern pattern,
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
            // Pattern, image and start line and column are copied; CloneTo handles the rest, and
            // the parent stays unset.
            var n = new t_Exclamation(Pattern, Image, StartLine, StartColumn);
            CloneTo(n);
            return n;
        }
    }
}
