/*
 * Pass-through production for i_FbdReturn, usable as an i_FbdInput. Content returns child 0 cast
 * to i_FbdReturn.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class p_FbdReturn : SpecializedProduction, i_FbdReturn
    {
        public p_FbdReturn(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public i_FbdReturn Content {
            get {
                return (i_FbdReturn) GetChildAt(0);
            }
        }
    }
}
