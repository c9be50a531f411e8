/*
 * A token node usable where i_AndExpression_S0_S0 is expected. Clone rebuilds it from pattern,
 * image and start position, then calls CloneTo on the copy.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

public class t_Ampersand : Token, i_AndExpression_S0_S0 {

    public t_Ampersand(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col) {
    }

    public override Node Clone() {
        t_Ampersand n = new t_Ampersand(this.Pattern, this.Image, StartLine,
            StartColumn);
        CloneTo(n);
        return n;
    }
}
}
