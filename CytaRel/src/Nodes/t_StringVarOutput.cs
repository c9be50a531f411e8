using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * This token class represents tokens of the type 
     * <CODE>StringVarOutput</CODE>. This class is a descendant of
     * the Token class, and more information about its methods can be
     * found there.
     *
     * <p>This token is defined by the following pattern(s):</p>
     * <UL>
     *  <LI>Regular expression pattern, initially matching the
     *      string <CODE>[a-zA-Z]{1}[a-zA-Z0-9_\'\&quot;\{\}]*
     *      </CODE></LI>
     * </UL>
     */
    public class t_StringVarOutput : Token, i_VarClass {
        /**
         * Creates a new regular expression token.
         *
         * @param pattern the token pattern
         * @param image the matched text
         * @param line the line number
         * @param col the column number
         */
        public t_StringVarOutput(TokenPattern pattern,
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
            // Keeps pattern, image and position; this token also implements i_VarClass, so the
            // clone can stand where a var class is expected.
            var n = new t_StringVarOutput(Pattern, Image, StartLine, StartColumn);
            CloneTo(n);
            return n;
        }
    }
}
