/*
 * Token type adding nothing to Token. Clone builds a new t_StringJump from the same pattern, image
 * and start position, then runs CloneTo on it.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class t_StringJump : Token
    {
        public t_StringJump(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col)
        {
        }
        
        public override Node Clone() {
            t_StringJump n = new t_StringJump(Pattern, Image, StartLine, StartColumn);
            CloneTo(n);
            return n;
        }
    }
}
