/*
 * A bare token that implements no grammar interface. Clone rebuilds it from the same pattern,
 * image, start line and column, then calls CloneTo on the copy.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

public class t_StringEndFunction : Token {

    public t_StringEndFunction(TokenPattern pattern, string image, int line,
                               int col)
        : base(pattern, image, line, col) {
    }

    public override Node Clone() {
        t_StringEndFunction n = new t_StringEndFunction(this.Pattern,
            this.Image, StartLine, StartColumn);
        CloneTo(n);
        return n;
    }
}
}
