using System;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized token for the t_StringPositiv alternative.
     */
    public class t_StringPositiv : Token, i_FbdExpressionTag_S0, i_FbdOutput_S0 {

        /**
         * Creates a new token.
         *
         * @param pattern the token pattern
         * @param image the token image (i.e. sequence of characters that
         *            was matched)
         * @param line the line number where the token was found
         * @param column the column number where the token was found
         */
        public t_StringPositiv(TokenPattern pattern, String image, int line, int col) : base(pattern, image, line, col) {
            // Do nothing
        }

        /// <summary>
        /// Rebuilds the token from its pattern, matched text and start position, then lets CloneTo
        /// copy the remaining state.
        /// </summary>
        public override Node Clone() {
            t_StringPositiv n = new t_StringPositiv(base.Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(n);
            return n;
        }

    }

}
