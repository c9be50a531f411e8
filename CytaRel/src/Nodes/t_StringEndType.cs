/*
 * A bare token that implements no grammar interface. Clone recreates it from pattern, image and
 * start position, then calls CloneTo on the copy.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

public class t_StringEndType : Token {

    public t_StringEndType(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col) {
    }

    public override Node Clone() {
        t_StringEndType n = new t_StringEndType(this.Pattern, this.Image,
            StartLine, StartColumn);
        CloneTo(n);
        return n;
    }
}
}
