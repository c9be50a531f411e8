/*
 * Content unwraps the node to its first child cast to i_StructureInitialization_S0_S0, the same
 * interface the wrapper implements. Other child types throw on the cast.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    public class p_StructureInitialization_S0_S0 : SpecializedProduction, i_StructureInitialization_S0_S0, INode {


        // Constructor
        public p_StructureInitialization_S0_S0(ProductionPatternAlternative alt) : base(alt) {}
        public i_StructureInitialization_S0_S0 Content {
            get {
                return (i_StructureInitialization_S0_S0)this.GetChildAt(0);
            } 
        }

    }





}
