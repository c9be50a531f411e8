/*
 * Gives the colon token its own class with no grammar interfaces. Clone rebuilds it from the same
 * pattern, image and start position, then calls CloneTo.
 */
using PerCederberg.Grammatica.Runtime;
using System;

namespace CytaRel.Nodes {
    public class t_Colon : Token {

        public t_Colon(TokenPattern pattern, String image, Int32 line, Int32 col) : base(pattern, image, line, col) {
        }

        public override Node Clone() {
            t_Colon clone = new t_Colon(this.Pattern, this.Image, this.StartLine, this.StartColumn);
            this.CloneTo(clone);
            return clone;
        }


    }


}
