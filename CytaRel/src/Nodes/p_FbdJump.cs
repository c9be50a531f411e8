/*
 * Pass-through production for i_FbdJump, usable as an i_FbdInput. Content returns child 0 cast to
 * i_FbdJump.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class p_FbdJump : SpecializedProduction, i_FbdJump
    {
        public p_FbdJump(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public i_FbdJump Content {
            get {
                return (i_FbdJump) GetChildAt(0);
            }
        }
    }
}
