/*
 * Content unwraps this node to its first child cast to i_CaseElement, the same interface the
 * wrapper implements. Any other child type throws.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    public class p_CaseElement : SpecializedProduction, i_CaseElement, INode {


        // Constructor
        public p_CaseElement(ProductionPatternAlternative alt) : base(alt) {}
        public i_CaseElement Content {
            get {
                return (i_CaseElement)this.GetChildAt(0);
            } 
        }

    }





}
