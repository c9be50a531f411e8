using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /// <summary>
    /// A specialized node. This class contains convenience methods
    /// for the child nodes of <b>LdEnables</b>.
    /// </summary>
    public class a_LdEnables : SpecializedProduction, i_LdEnables {
        /// <summary>
        /// Creates a specialized node for the specified
        /// production pattern alternative.
        /// </summary>
        /// 
        /// <param name="alt">the production pattern
        /// alternative</param>
        /// 
        public a_LdEnables(ProductionPatternAlternative alt) : base(alt) {}
        /// <summary>
        /// Returns the optional StringEnablelist child node, or null if none.
        /// </summary>
        /// 
        /// <returns>the child node, or
        /// null if none</returns>
        public t_StringEnablelist StringEnablelist {
            get {
                // Each slot i spans elementIndices[i] up to elementIndices[i+1]; an equal pair
                // means the optional element was absent.
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_StringEnablelist) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[0]);
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the optional Colon child node, or null if none.
        /// </summary>
        /// 
        /// <returns>the child node, or
        /// null if none</returns>
        public t_Colon Colon {
            get {
                // The colon may be absent independently of the enable list string, so each slot is
                // tested alone.
                if (elementIndices[1] < elementIndices[2]) {
                    return (t_Colon) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[1]);
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the optional Integer child node, or null if none.
        /// </summary>
        /// 
        /// <returns>the child node, or
        /// null if none</returns>
        public t_Integer Integer {
            get {
                // Only the first child of the Integer slot is returned.
                if (elementIndices[2] < elementIndices[3]) {
                    return (t_Integer) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[2]);
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the FbdInput child node at the specified
        ///  child index, or null if none.
        /// </summary>
        /// 
        /// <param name='index'>the zero based child index</param>
        /// 
        /// <returns>
        /// the requested node, or
        /// null if index was out of bounds
        /// </returns>
        /// 
        public i_FbdInput FbdInput(int index) {
            // FbdInput children sit in slot 3, after the string, colon and integer; a negative
            // index is not rejected here.
            if (elementIndices[3] + index < elementIndices[4]) {
                return (i_FbdInput) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[3] + index);
            }
            return null;
        }
        /// <summary>
        /// Returns a list view of all FbdInput child nodes.
        /// </summary>
        public List<i_FbdInput> FbdInputList {
            get {
                List<i_FbdInput> elements = new List<i_FbdInput>();
                // With no inputs the loop does not run and an empty list comes back.
                for (int i = elementIndices[3]; i < elementIndices[4]; i++) {
                    elements.Add((i_FbdInput) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(i));
                }
                return elements;
            }
        }
        /// <summary>
        /// Returns the FbdInput child node at the specified child index, or null if
        /// none. This method counts only direct children.
        /// </summary>
        /// <param name='index'>the zero based child index</param>
        public i_FbdInput FbdInputDirect(int index) {
            // Same range as FbdInput, so both give the same node for one index.
            if (elementIndices[3] + index < elementIndices[4]) {
                return (i_FbdInput) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[3] + index);
            }
            return null;
        }
        /// <summary>
        /// Returns a list view of all direct FbdInput child nodes. Inderect children
        /// will not be included.
        /// </summary>
        public List<i_FbdInput> FbdInputDirectList {
            get {
                List<i_FbdInput> result = new List<i_FbdInput>();
                for (int i = elementIndices[3]; i < elementIndices[4]; i++) {
                    result.Add((i_FbdInput) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(i));
                }
                return result;
            }
        }
        /// <summary>
        /// Returns the optional StringEnablelistEnd child node, or null if none.
        /// </summary>
        /// 
        /// <returns>the child node, or
        /// null if none</returns>
        public t_StringEnablelistEnd StringEnablelistEnd {
            get {
                // The closing string reads slot 4, which ends at elementIndices[5].
                if (elementIndices[4] < elementIndices[5]) {
                    return (t_StringEnablelistEnd) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[4]);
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
            // Children are shared, not copied, so changes to a child show in both trees.
            a_LdEnables clone = new a_LdEnables(Alternative);
            ((PerCederberg.Grammatica.Runtime.Node)this).CloneTo(clone);
            return clone;
        }
    }
}
