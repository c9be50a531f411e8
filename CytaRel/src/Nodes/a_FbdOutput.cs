using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /// <summary>
    /// A specialized node. This class contains convenience methods
    /// for the child nodes of <b>FbdOutput</b>.
    /// </summary>
    public class a_FbdOutput : SpecializedProduction, i_FbdOutput {
        /// <summary>
        /// Creates a specialized node for the specified
        /// production pattern alternative.
        /// </summary>
        /// 
        /// <param name="alt">the production pattern
        /// alternative</param>
        /// 
        public a_FbdOutput(ProductionPatternAlternative alt) : base(alt) {}
        /// <summary>
        /// Returns the StringOutput child node, or null if none.
        /// </summary>
        /// 
        /// <returns>the child node, or
        /// null if none</returns>
        public t_StringOutput StringOutput {
            get {
                // A null result means slot 0 has no child.
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_StringOutput) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[0]);
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the optional FbdOutput_S0 child node, or null if none.
        /// </summary>
        /// 
        /// <returns>the child node, or
        /// null if none</returns>
        public i_FbdOutput_S0 FbdOutput_S0 {
            get {
                // Each of the three optional parts is checked against its own range, so any one
                // may be missing.
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_FbdOutput_S0) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[1]);
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the FbdOutput_S0 child node, or null if none.
        ///  This method counts only direct children.
        /// </summary>
        /// <returns>the child node, or null if none</returns>
        public i_FbdOutput_S0 FbdOutput_S0Direct {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_FbdOutput_S0) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[1]);
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the optional FbdOutput_S1 child node, or null if none.
        /// </summary>
        /// 
        /// <returns>the child node, or
        /// null if none</returns>
        public i_FbdOutput_S1 FbdOutput_S1 {
            get {
                if (elementIndices[2] < elementIndices[3]) {
                    return (i_FbdOutput_S1) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[2]);
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the FbdOutput_S1 child node, or null if none.
        ///  This method counts only direct children.
        /// </summary>
        /// <returns>the child node, or null if none</returns>
        public i_FbdOutput_S1 FbdOutput_S1Direct {
            get {
                if (elementIndices[2] < elementIndices[3]) {
                    return (i_FbdOutput_S1) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[2]);
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the optional FbdOutput_S2 child node, or null if none.
        /// </summary>
        /// 
        /// <returns>the child node, or
        /// null if none</returns>
        public i_FbdOutput_S2 FbdOutput_S2 {
            get {
                if (elementIndices[3] < elementIndices[4]) {
                    // Slot 3 ends at elementIndices[4].
                    return (i_FbdOutput_S2) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[3]);
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the FbdOutput_S2 child node, or null if none.
        ///  This method counts only direct children.
        /// </summary>
        /// <returns>the child node, or null if none</returns>
        public i_FbdOutput_S2 FbdOutput_S2Direct {
            get {
                if (elementIndices[3] < elementIndices[4]) {
                    return (i_FbdOutput_S2) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[3]);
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
            // The clone reuses the child instances and has no parent.
            a_FbdOutput clone = new a_FbdOutput(Alternative);
            ((PerCederberg.Grammatica.Runtime.Node)this).CloneTo(clone);
            return clone;
        }
    }
}
