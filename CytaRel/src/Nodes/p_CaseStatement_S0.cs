/*
 * Content exposes child 0 as i_CaseStatement_S0, so callers can step from this wrapper to its
 * child. A mismatched child throws.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    public class p_CaseStatement_S0 : SpecializedProduction, i_CaseStatement_S0, INode {


        // Constructor
        public p_CaseStatement_S0(ProductionPatternAlternative alt) : base(alt) {}
        public i_CaseStatement_S0 Content {
            get {
                return (i_CaseStatement_S0)this.GetChildAt(0);
            } 
        }

    }





}
