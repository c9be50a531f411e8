using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This token class represents tokens of the type 
     * <CODE>SimpleCommentContents</CODE>. This class is a descendant of
     * the Token class, and more information about its methods can be
     * found there.
     *
     * <p>This token is defined by the following pattern(s):</p>
     * <UL>
     *  <LI>Regular expression pattern, initially matching the
     *      string <CODE>.*</CODE></LI>
     * </UL>
     */
    public class t_SimpleCommentContents : Token {
        /**
         * Creates a new regular expression token.
         *
         * @param pattern the token pattern
         * @param image the matched text
         * @param line the line number
         * @param col the column number
         */
        public t_SimpleCommentContents(TokenPattern pattern,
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
            // The matched text may be empty, since the pattern is .*, and it is copied unchanged
            // into the clone.
            var n = new t_SimpleCommentContents(Pattern, Image, StartLine, StartColumn);
            CloneTo(n);
            return n;
        }
    }
}
