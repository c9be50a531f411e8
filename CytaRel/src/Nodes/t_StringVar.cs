using System;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized token for the t_StringVar alternative.
     */
    public class t_StringVar : Token, i_VarClass {

        /**
         * Creates a new token.
         *
         * @param pattern the token pattern
         * @param image the token image (i.e. sequence of characters that
         *            was matched)
         * @param line the line number where the token was found
         * @param column the column number where the token was found
         */
        public t_StringVar(TokenPattern pattern, String image, int line, int col) : base(pattern, image, line, col) {
            // Do nothing
        }

        /// <summary>
        /// Tokens have no element slots, so the copy is rebuilt from pattern, image, start line and
        /// start column. CloneTo then copies the rest of this token's state.
        /// </summary>
        public override Node Clone() {
            t_StringVar n = new t_StringVar(base.Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(n);
            return n;
        }

    }

}
