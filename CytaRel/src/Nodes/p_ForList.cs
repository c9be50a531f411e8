/*
 * Content returns the first child cast to i_ForList, letting callers unwrap this node. Any other
 * child type throws.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    public class p_ForList : SpecializedProduction, i_ForList, INode {


        // Constructor
        public p_ForList(ProductionPatternAlternative alt) : base(alt) {}
        public i_ForList Content {
            get {
                return (i_ForList)this.GetChildAt(0);
            } 
        }

    }





}
