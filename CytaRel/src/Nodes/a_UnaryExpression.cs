using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /// <summary>
    /// A specialized node. This class contains convenience methods
    /// for the child nodes of <b>UnaryExpression</b>.
    /// </summary>
    public class a_UnaryExpression : SpecializedProduction, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput {
        /// <summary>
        /// Creates a specialized node for the specified
        /// production pattern alternative.
        /// </summary>
        /// 
        /// <param name="alt">the production pattern
        /// alternative</param>
        /// 
        public a_UnaryExpression(ProductionPatternAlternative alt) : base(alt) {}
        /// <summary>
        /// Returns the UnaryOperator child node at the specified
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
        public i_UnaryOperator UnaryOperator(int index) {
            // elementIndices[0] to elementIndices[1] bounds the UnaryOperator run; an index past
            // the run yields null rather than a child of the next slot.
            if (elementIndices[0] + index < elementIndices[1]) {
                // The child index is offset by the run start, so index 0 maps to the first
                // operator, not the first child.
                return (i_UnaryOperator) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[0] + index);
            }
            return null;
        }
        /// <summary>
        /// Returns a list view of all UnaryOperator child nodes.
        /// </summary>
        public List<i_UnaryOperator> UnaryOperatorList {
            get {
                // A new list is built on each read, so edits to it do not change the node's
                // children.
                List<i_UnaryOperator> elements = new List<i_UnaryOperator>();
                // An empty run gives an empty list, never null.
                for (int i = elementIndices[0]; i < elementIndices[1]; i++) {
                    elements.Add((i_UnaryOperator) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(i));
                }
                return elements;
            }
        }
        /// <summary>
        /// Returns the UnaryOperator child node at the specified child index, or null if
        /// none. This method counts only direct children.
        /// </summary>
        /// <param name='index'>the zero based child index</param>
        public i_UnaryOperator UnaryOperatorDirect(int index) {
            // Same bounds rule as UnaryOperator; both read the same slot range.
            if (elementIndices[0] + index < elementIndices[1]) {
                return (i_UnaryOperator) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[0] + index);
            }
            return null;
        }
        /// <summary>
        /// Returns a list view of all direct UnaryOperator child nodes. Inderect children
        /// will not be included.
        /// </summary>
        public List<i_UnaryOperator> UnaryOperatorDirectList {
            get {
                List<i_UnaryOperator> result = new List<i_UnaryOperator>();
                for (int i = elementIndices[0]; i < elementIndices[1]; i++) {
                    result.Add((i_UnaryOperator) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(i));
                }
                return result;
            }
        }
        /// <summary>
        /// Returns the optional PrimaryExpression child node, or null if none.
        /// </summary>
        /// 
        /// <returns>the child node, or
        /// null if none</returns>
        public i_PrimaryExpression PrimaryExpression {
            get {
                // The PrimaryExpression slot is empty when its start equals its end, which makes
                // the property null.
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_PrimaryExpression) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[1]);
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the PrimaryExpression child node, or null if none.
        ///  This method counts only direct children.
        /// </summary>
        /// <returns>the child node, or null if none</returns>
        public i_PrimaryExpression PrimaryExpressionDirect {
            get {
                // Reads the same slot as PrimaryExpression.
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_PrimaryExpression) ((PerCederberg.Grammatica.Runtime.Node)this).GetChildAt(elementIndices[1]);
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
            // The clone is built from the same alternative so its slot layout matches this node's.
            a_UnaryExpression clone = new a_UnaryExpression(Alternative);
            ((PerCederberg.Grammatica.Runtime.Node)this).CloneTo(clone);
            return clone;
        }
    }
}
