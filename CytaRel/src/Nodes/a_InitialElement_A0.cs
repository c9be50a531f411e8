using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /// <summary>
    /// A specialized node. This class contains convenience methods
    /// for the child nodes of <b>InitialElement_A0</b>.
    /// </summary>
    public class a_InitialElement_A0 : SpecializedProduction, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization {
        /// <summary>
        /// Creates a specialized node for the specified
        /// production pattern alternative.
        /// </summary>
        /// 
        /// <param name="alt">the production pattern
        /// alternative</param>
        /// 
        public a_InitialElement_A0(ProductionPatternAlternative alt) : base(alt) {}
        /// <summary>
        /// Returns the optional InitialElement_A0_S0 child node, or null if none.
        /// </summary>
        /// 
        /// <returns>the child node, or
        /// null if none</returns>
        public i_InitialElement_A0_S0 InitialElement_A0_S0 {
            get {
                // Slot 0 is optional; when skipped, start and end are equal and null is returned.
                if (elementIndices[0] < elementIndices[1]) {
                    return (i_InitialElement_A0_S0) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[0]);
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the InitialElement_A0_S0 child node, or null if none.
        ///  This method counts only direct children.
        /// </summary>
        /// <returns>the child node, or null if none</returns>
        public i_InitialElement_A0_S0 InitialElement_A0_S0Direct {
            get {
                // Reads the same slot as InitialElement_A0_S0.
                if (elementIndices[0] < elementIndices[1]) {
                    return (i_InitialElement_A0_S0) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[0]);
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the Constant child node, or null if none.
        /// </summary>
        /// 
        /// <returns>the child node, or
        /// null if none</returns>
        public i_Constant Constant {
            get {
                // Constant takes slot 1, so its offset does not shift when slot 0 is empty.
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_Constant) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[1]);
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the Constant child node, or null if none.
        ///  This method counts only direct children.
        /// </summary>
        /// <returns>the child node, or null if none</returns>
        public i_Constant ConstantDirect {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_Constant) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[1]);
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
            // The clone keeps this alternative so slot offsets stay valid.
            a_InitialElement_A0 clone = new a_InitialElement_A0(Alternative);
            ((PerCederberg.Grammatica.Runtime.Node)this).CloneTo(clone);
            return clone;
        }
    }
}
