/*
 * Token type with no extra state. Clone makes a new t_Range from this token's pattern, image and
 * start position and passes it to CloneTo.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class t_Range : Token
    {
        public t_Range(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col)
        {
        }
        
        public override Node Clone() {
            t_Range n = new t_Range(Pattern, Image, StartLine, StartColumn);
            CloneTo(n);
            return n;
        }
    }
}
