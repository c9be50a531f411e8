/*
 * Content returns child 0 cast to i_ArrayInitialization, the interface this wrapper also
 * implements. A child of another type throws on the cast.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    public class p_ArrayInitialization : SpecializedProduction, i_ArrayInitialization, INode {


        // Constructor
        public p_ArrayInitialization(ProductionPatternAlternative alt) : base(alt) {}
        public i_ArrayInitialization Content {
            get {
                return (i_ArrayInitialization)this.GetChildAt(0);
            } 
        }

    }





}
