/*
 * Token class for StringPointer with no grammar interfaces. Clone rebuilds it from pattern, image,
 * start line and start column, keeping its runtime type.
 */
using PerCederberg.Grammatica.Runtime;
using System;

namespace CytaRel.Nodes {
    public class t_StringPointer : Token {

        public t_StringPointer(TokenPattern pattern, String image, Int32 line, Int32 col) : base(pattern, image, line, col) {
        }

        public override Node Clone() {
            t_StringPointer clone = new t_StringPointer(this.Pattern, this.Image, this.StartLine, this.StartColumn);
            this.CloneTo(clone);
            return clone;
        }


    }


}
