/*
 * Content returns child 0 cast to i_InitialElement_A0_S0, the interface this wrapper also
 * implements, so one unwrap step reaches the element.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    public class p_InitialElement_A0_S0 : SpecializedProduction, i_InitialElement_A0_S0, INode {


        // Constructor
        public p_InitialElement_A0_S0(ProductionPatternAlternative alt) : base(alt) {}
        public i_InitialElement_A0_S0 Content {
            get {
                return (i_InitialElement_A0_S0)this.GetChildAt(0);
            } 
        }

    }





}
