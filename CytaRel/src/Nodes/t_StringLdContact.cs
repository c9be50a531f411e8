using System;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized token for the t_StringLdContact alternative.
     */
    public class t_StringLdContact : Token {

        /**
         * Creates a new token.
         *
         * @param pattern the token pattern
         * @param image the token image (i.e. sequence of characters that
         *            was matched)
         * @param line the line number where the token was found
         * @param column the column number where the token was found
         */
        public t_StringLdContact(TokenPattern pattern, String image, int line, int col) : base(pattern, image, line, col) {
            // Do nothing
        }

        /// <summary>
        /// Builds the copy from pattern, image and start position. CloneTo then carries over the
        /// remaining token state.
        /// </summary>
        public override Node Clone() {
            t_StringLdContact n = new t_StringLdContact(base.Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(n);
            return n;
        }

    }

}
