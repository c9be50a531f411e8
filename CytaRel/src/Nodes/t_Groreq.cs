/*
 * A token node usable as i_ComparisonOperator. Clone recreates it from pattern, image, start line
 * and column, then calls CloneTo on the copy.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
#pragma warning disable CS8981, IDE1006

public class t_Groreq : Token, i_ComparisonOperator {

    public t_Groreq(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col) {
    }

    public override Node Clone() {
        t_Groreq n = new t_Groreq(this.Pattern, this.Image, StartLine,
            StartColumn);
        CloneTo(n);
        return n;
    }
}
}
