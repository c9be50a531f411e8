/*
 * Represents a primary expression alternative with a parenthesized part: an _S0 part, a t_Lparen
 * token, an _S1 part and a t_Rparen token, in that child order. Each accessor maps slot k to child
 * positions elementIndices[k] up to elementIndices[k+1] of the inherited array. It returns the
 * first child there, or null if the range is empty. Implementing the whole chain of expression
 * interfaces lets this node be used wherever any of them is expected.
 */
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel.Nodes {
    public class a_PrimaryExpression_A3 :
	    SpecializedProduction,
	    i_PrimaryExpression,
	    i_UnaryExpression,
	    i_Term,
	    i_AddExpression,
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
        public a_PrimaryExpression_A3(
				ProductionPatternAlternative alt)
			: base(alt)
		{
		}

        /// <summary>
        /// The interface and Direct forms of this part are identical, since both cast only to
        /// i_PrimaryExpression_A3_S0.
        /// </summary>
        public i_PrimaryExpression_A3_S0 PrimaryExpression_A3_S0
        {
            get
            {
                if (this.elementIndices[0] < this.elementIndices[1])
                    return (i_PrimaryExpression_A3_S0)this.GetChildAt(this.elementIndices[0]);
                else
                    return null;
            }
        }
        public i_PrimaryExpression_A3_S0 PrimaryExpression_A3_S0Direct
        {
            get
            {
                if (this.elementIndices[0] < this.elementIndices[1])
                    return (i_PrimaryExpression_A3_S0)this.GetChildAt(this.elementIndices[0]);
                else
                    return null;
            }
        }
        public t_Lparen Lparen
        {
            get
            {
                if (this.elementIndices[1] < this.elementIndices[2])
                    return (t_Lparen)this.GetChildAt(this.elementIndices[1]);
                else
                    return null;
            }
        }
        /// <summary>
        /// With elementIndices {0, 1, 2, 3, 4}, this is child 2, between the parentheses at
        /// children 1 and 3. With {0, 1, 2, 2, 3}, slot 2 is empty, so this returns null and Rparen
        /// is child 2.
        /// </summary>
        public i_PrimaryExpression_A3_S1 PrimaryExpression_A3_S1
        {
            get
            {
                if (this.elementIndices[2] < this.elementIndices[3])
                    return (i_PrimaryExpression_A3_S1)this.GetChildAt(this.elementIndices[2]);
                else
                    return null;
            }
        }
        /// <summary>
        /// Casts to the concrete class, so a child of another i_PrimaryExpression_A3_S1 class, such
        /// as a_EquExpression, throws InvalidCastException.
        /// </summary>
        public a_PrimaryExpression_A3_S1 PrimaryExpression_A3_S1Direct
        {
            get
            {
                if (this.elementIndices[2] < this.elementIndices[3])
                    return (a_PrimaryExpression_A3_S1)this.GetChildAt(this.elementIndices[2]);
                else
                    return null;
            }
        }
        public t_Rparen Rparen
        {
            get
            {
                if (this.elementIndices[3] < this.elementIndices[4])
                    return (t_Rparen)this.GetChildAt(this.elementIndices[3]);
                else
                    return null;
            }
        }
        /// <summary>
        /// Creates the copy over the same Alternative and lets CloneTo fill it.
        /// </summary>
        public override Node Clone()
		{
			a_PrimaryExpression_A3 c = new a_PrimaryExpression_A3(
					this.Alternative);
			this.CloneTo(c);
			return c;
		}
    }
}
