/*
 * Pass-through production for i_LdAnd, usable as an i_LdInput. Content returns child 0 cast to
 * i_LdAnd.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class p_LdAnd : SpecializedProduction, i_LdAnd
    {
        public p_LdAnd(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public i_LdAnd Content {
            get {
                return (i_LdAnd) GetChildAt(0);
            }
        }
    }
}
