using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /// <summary>
    /// A specialized node. This class contains convenience methods
    /// for the child nodes of <b>CaseList_S0</b>.
    /// </summary>
    public class a_CaseList_S0 : SpecializedProduction, i_CaseList_S0 {
        /// <summary>
        /// Creates a specialized node for the specified
        /// production pattern alternative.
        /// </summary>
        /// 
        /// <param name="alt">the production pattern
        /// alternative</param>
        /// 
        public a_CaseList_S0(ProductionPatternAlternative alt) : base(alt) {}
        /// <summary>
        /// Returns the Comma child node, or null if none.
        /// </summary>
        /// 
        /// <returns>the child node, or
        /// null if none</returns>
        public t_Comma Comma {
            get {
                // Slot 0 holds at most the one comma read here.
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_Comma) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[0]);
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the CaseListElement child node, or null if none.
        /// </summary>
        /// 
        /// <returns>the child node, or
        /// null if none</returns>
        public i_CaseListElement CaseListElement {
            get {
                // The element follows the comma in slot 1.
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_CaseListElement) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[1]);
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the CaseListElement child node, or null if none.
        ///  This method counts only direct children.
        /// </summary>
        /// <returns>the child node, or null if none</returns>
        public i_CaseListElement CaseListElementDirect {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_CaseListElement) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[1]);
                }
                return null;
            }
        }
        /// <summary>
        /// Creates a duplicate node. Note that child nodes will not be
        /// duplicated, the same child node instances will be reused. The
        /// cloned node will also not be part of any parent node.
        /// </summary>
        /// 
        /// <returns>the cloned node</returns>
        public override Node Clone() {
            // Children are shared with the original.
            a_CaseList_S0 clone = new a_CaseList_S0(Alternative);
            ((PerCederberg.Grammatica.Runtime.Node)this).CloneTo(clone);
            return clone;
        }
    }
}
