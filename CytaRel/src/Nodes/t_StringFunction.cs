/*
 * A bare token that implements no grammar interface. Clone recreates it from pattern, image, start
 * line and column, then calls CloneTo on the copy.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

public class t_StringFunction : Token {

    public t_StringFunction(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col) {
    }

    public override Node Clone() {
        t_StringFunction n = new t_StringFunction(this.Pattern, this.Image,
            StartLine, StartColumn);
        CloneTo(n);
        return n;
    }
}
}
