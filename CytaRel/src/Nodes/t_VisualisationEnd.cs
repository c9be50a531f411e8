/*
 * Token subclass with no state of its own. Clone builds a fresh t_VisualisationEnd from the same
 * pattern, image, start line and start column, then calls CloneTo.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class t_VisualisationEnd : Token
    {
        public t_VisualisationEnd(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col)
        {
        }
        
        public override Node Clone() {
            t_VisualisationEnd n = new t_VisualisationEnd(Pattern, Image, StartLine, StartColumn);
            CloneTo(n);
            return n;
        }
    }
}
