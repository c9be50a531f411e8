/*
 * Token subclass without extra state. Clone creates a new t_StringOperand with this token's
 * pattern, image, start line and start column, then passes it to CloneTo.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class t_StringOperand : Token
    {
        public t_StringOperand(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col)
        {
        }
        
        public override Node Clone() {
            t_StringOperand n = new t_StringOperand(Pattern, Image, StartLine, StartColumn);
            CloneTo(n);
            return n;
        }
    }
}
