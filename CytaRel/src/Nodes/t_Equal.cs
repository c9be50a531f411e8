/*
 * A token node usable where i_Comparison_S0_S0 is expected. Clone rebuilds it from pattern, image
 * and start position, then calls CloneTo on the copy.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

public class t_Equal : Token, i_Comparison_S0_S0 {

    public t_Equal(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col) {
    }

    public override Node Clone() {
        t_Equal n = new t_Equal(this.Pattern, this.Image, StartLine,
            StartColumn);
        CloneTo(n);
        return n;
    }
}
}
