/*
 * Gives the dollar token its own class with no grammar interfaces, so it is reachable only as a
 * Token. Clone copies pattern, image and start position.
 */
using PerCederberg.Grammatica.Runtime;
using System;

namespace CytaRel.Nodes {
    public class t_Dollar : Token {

        public t_Dollar(TokenPattern pattern, String image, Int32 line, Int32 col) : base(pattern, image, line, col) {
        }

        public override Node Clone() {
            t_Dollar clone = new t_Dollar(this.Pattern, this.Image, this.StartLine, this.StartColumn);
            this.CloneTo(clone);
            return clone;
        }


    }


}
