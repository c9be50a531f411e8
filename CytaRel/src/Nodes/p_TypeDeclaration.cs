/*
 * Pass-through production whose Content returns child 0 cast to i_TypeDeclaration, the only member
 * this wrapper adds over SpecializedProduction.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class p_TypeDeclaration : SpecializedProduction, i_TypeDeclaration
    {
        public p_TypeDeclaration(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public i_TypeDeclaration Content {
            get {
                return (i_TypeDeclaration) GetChildAt(0);
            }
        }
    }
}
