using System;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized token for the t_StringEnablelist alternative.
     */
    public class t_StringEnablelist : Token {

        /**
         * Creates a new token.
         *
         * @param pattern the token pattern
         * @param image the token image (i.e. sequence of characters that
         *            was matched)
         * @param line the line number where the token was found
         * @param column the column number where the token was found
         */
        public t_StringEnablelist(TokenPattern pattern, String image, int line, int col) : base(pattern, image, line, col) {
            // Do nothing
        }

        /// <summary>
        /// Rebuilds the token from its pattern, image and start line and column. CloneTo copies the
        /// rest.
        /// </summary>
        public override Node Clone() {
            t_StringEnablelist n = new t_StringEnablelist(base.Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(n);
            return n;
        }

    }

}
