/*
 * Token subclass that adds no state. Clone rebuilds it from the same pattern, image, start line
 * and start column, then hands the copy to CloneTo.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class t_NestedCommentContents : Token
    {
        public t_NestedCommentContents(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col)
        {
        }
        
        public override Node Clone() {
            t_NestedCommentContents n = new t_NestedCommentContents(Pattern, Image, StartLine, StartColumn);
            CloneTo(n);
            return n;
        }
    }
}
