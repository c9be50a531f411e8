/*
 * Pass-through production whose Content returns child 0 cast to i_StructureSpecification_S0. A
 * child that does not implement it makes the getter throw InvalidCastException.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class p_StructureSpecification_S0 : SpecializedProduction, i_StructureSpecification_S0
    {
        public p_StructureSpecification_S0(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public i_StructureSpecification_S0 Content {
            get {
                return (i_StructureSpecification_S0) GetChildAt(0);
            }
        }
    }
}
