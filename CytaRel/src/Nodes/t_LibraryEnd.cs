/*
 * Token class for LibraryEnd with no grammar interfaces. Clone rebuilds it from pattern, image,
 * start line and start column, keeping its runtime type.
 */
using PerCederberg.Grammatica.Runtime;
using System;

namespace CytaRel.Nodes {
    public class t_LibraryEnd : Token {

        public t_LibraryEnd(TokenPattern pattern, String image, Int32 line, Int32 col) : base(pattern, image, line, col) {
        }

        public override Node Clone() {
            t_LibraryEnd clone = new t_LibraryEnd(this.Pattern, this.Image, this.StartLine, this.StartColumn);
            this.CloneTo(clone);
            return clone;
        }


    }


}
