using System;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized token for the t_StringElsif alternative.
     */
    public class t_StringElsif : Token {

        /**
         * Creates a new token.
         *
         * @param pattern the token pattern
         * @param image the token image (i.e. sequence of characters that
         *            was matched)
         * @param line the line number where the token was found
         * @param column the column number where the token was found
         */
        public t_StringElsif(TokenPattern pattern, String image, int line, int col) : base(pattern, image, line, col) {
            // Do nothing
        }

        /// <summary>
        /// Builds the copy from pattern, image and start position, then lets CloneTo copy the
        /// remaining state.
        /// </summary>
        public override Node Clone() {
            t_StringElsif n = new t_StringElsif(base.Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(n);
            return n;
        }

    }

}
