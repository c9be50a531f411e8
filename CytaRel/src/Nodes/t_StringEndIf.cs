using System;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized token for the t_StringEndIf alternative.
     */
    public class t_StringEndIf : Token {

        /**
         * Creates a new token.
         *
         * @param pattern the token pattern
         * @param image the token image (i.e. sequence of characters that
         *            was matched)
         * @param line the line number where the token was found
         * @param column the column number where the token was found
         */
        public t_StringEndIf(TokenPattern pattern, String image, int line, int col) : base(pattern, image, line, col) {
            // Do nothing
        }

        /// <summary>
        /// Builds the copy from pattern, matched image and start position, then CloneTo copies the
        /// remaining token state.
        /// </summary>
        public override Node Clone() {
            t_StringEndIf n = new t_StringEndIf(base.Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(n);
            return n;
        }

    }

}
