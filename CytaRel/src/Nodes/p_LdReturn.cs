/*
 * Pass-through production for i_LdReturn, usable as an i_FbdOutput_S2. Content returns child 0
 * cast to i_LdReturn.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class p_LdReturn : SpecializedProduction, i_LdReturn
    {
        public p_LdReturn(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public i_LdReturn Content {
            get {
                return (i_LdReturn) GetChildAt(0);
            }
        }
    }
}
