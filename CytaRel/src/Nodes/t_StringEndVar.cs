/*
 * Token class for StringEndVar with no grammar interfaces. Clone rebuilds it from pattern, image,
 * start line and start column, keeping its runtime type.
 */
using PerCederberg.Grammatica.Runtime;
using System;

namespace CytaRel.Nodes {
    public class t_StringEndVar : Token {

        public t_StringEndVar(TokenPattern pattern, String image, Int32 line, Int32 col) : base(pattern, image, line, col) {
        }

        public override Node Clone() {
            t_StringEndVar clone = new t_StringEndVar(this.Pattern, this.Image, this.StartLine, this.StartColumn);
            this.CloneTo(clone);
            return clone;
        }


    }


}
