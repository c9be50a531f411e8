/*
 * A token node usable as i_VarOptions. Clone rebuilds it from the same pattern, image, start line
 * and start column, then calls CloneTo on the new token.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

public class t_StringConstant : Token, i_VarOptions {

    public t_StringConstant(TokenPattern pattern, string image, int line,
                            int col)
        : base(pattern, image, line, col) {
    }

    public override Node Clone() {
        t_StringConstant n = new t_StringConstant(this.Pattern, this.Image,
            StartLine, StartColumn);
        CloneTo(n);
        return n;
    }
}
}
