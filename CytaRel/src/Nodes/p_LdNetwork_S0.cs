/*
 * Pass-through production whose Content returns child 0 cast to i_LdNetwork_S0. A child of another
 * type throws InvalidCastException.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class p_LdNetwork_S0 : SpecializedProduction, i_LdNetwork_S0
    {
        public p_LdNetwork_S0(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public i_LdNetwork_S0 Content {
            get {
                return (i_LdNetwork_S0) GetChildAt(0);
            }
        }
    }
}
