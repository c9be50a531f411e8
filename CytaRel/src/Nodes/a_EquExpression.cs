/*
 * Represents an equality-level expression: a leading add expression followed by zero or more _S0
 * parts, each pairing a comparison operator with another add expression, as a_EquExpression_S0
 * shows. Accessors find children through the inherited elementIndices array, where slot k spans
 * child positions elementIndices[k] up to elementIndices[k+1]. The node implements many wider
 * expression interfaces, so it can be held wherever any of them is expected.
 */
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel.Nodes {
    public class a_EquExpression :
	    SpecializedProduction,
	    i_EquExpression,
	    i_Comparison,
	    i_AndExpression,
	    i_XorExpression,
	    i_Expression,
	    i_Subscript,
	    i_ParamAssignment,
	    i_FbInvocation_S0,
	    i_PrimaryExpression_A3_S1,
	    i_LdInput,
	    i_FbdInput,
	    INode {
        public a_EquExpression(
				ProductionPatternAlternative alt)
			: base(alt)
		{
		}

        /// <summary>
        /// Returns null if slot 0 is empty. The Direct form below casts to a_AddExpression and
        /// throws if the child is a different i_AddExpression class.
        /// </summary>
        public i_AddExpression AddExpression
        {
            get
            {
                if (this.elementIndices[0] < this.elementIndices[1])
                    return (i_AddExpression)this.GetChildAt(this.elementIndices[0]);
                else
                    return null;
            }
        }
        public a_AddExpression AddExpressionDirect
        {
            get
            {
                if (this.elementIndices[0] < this.elementIndices[1])
                    return (a_AddExpression)this.GetChildAt(this.elementIndices[0]);
                else
                    return null;
            }
        }
        /// <summary>
        /// Counts from the start of slot 1. With elementIndices {0, 1, 3}, index 0 reads child 1
        /// and index 1 reads child 2, while index 2 gives 3, which is not below 3, so the result is
        /// null.
        /// </summary>
        public i_EquExpression_S0 EquExpression_S0(int index)
        {
            if (this.elementIndices[1] + index < this.elementIndices[2])
                return (i_EquExpression_S0)this.GetChildAt(this.elementIndices[1] + index);
            else
                return null;
        }
        /// <summary>
        /// A fresh list is built on each read, and it is empty when there are no _S0 parts.
        /// </summary>
        public System.Collections.Generic.List<i_EquExpression_S0> EquExpression_S0List
        {
            get
            {
                System.Collections.Generic.List<i_EquExpression_S0> nodes = new System.Collections.Generic.List<i_EquExpression_S0>();
                for (int i = this.elementIndices[1]; i < this.elementIndices[2]; i += 1) {
                    nodes.Add((i_EquExpression_S0)this.GetChildAt(i));
                }
                return nodes;
            }
        }
        /// <summary>
        /// Unlike the interface form, index defaults to 0, so a call with no argument returns the
        /// first _S0 part.
        /// </summary>
        public a_EquExpression_S0 EquExpression_S0Direct(int index = 0)
        {
            if (this.elementIndices[1] + index < this.elementIndices[2])
                return (a_EquExpression_S0)this.GetChildAt(this.elementIndices[1] + index);
            else
                return null;
        }
        public System.Collections.Generic.List<a_EquExpression_S0> EquExpression_S0DirectList
        {
            get
            {
                System.Collections.Generic.List<a_EquExpression_S0> nodes = new System.Collections.Generic.List<a_EquExpression_S0>();
                for (int i = this.elementIndices[1]; i < this.elementIndices[2]; i += 1) {
                    nodes.Add((a_EquExpression_S0)this.GetChildAt(i));
                }
                return nodes;
            }
        }
        public override Node Clone()
		{
			a_EquExpression c = new a_EquExpression(
					this.Alternative);
			this.CloneTo(c);
			return c;
		}
    }
}
