/*
 * Models an FBD operand production made of three ordered slots: a t_StringOperand token, an
 * expression tag and an expression. Each accessor takes slot k as child positions
 * elementIndices[k] up to elementIndices[k+1] of the inherited array and returns null if that
 * range is empty. The Direct variants cast to concrete classes, so they throw InvalidCastException
 * if the child is of a different class.
 */
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel.Nodes {
    public class a_FbdOperand :
	    SpecializedProduction,
	    i_FbdOperand,
	    i_LdInput,
	    i_FbdInput,
	    INode {
        public a_FbdOperand(
				ProductionPatternAlternative alt)
			: base(alt)
		{
		}

        public t_StringOperand StringOperand
        {
            get
            {
                if (this.elementIndices[0] < this.elementIndices[1])
                    return (t_StringOperand)this.GetChildAt(this.elementIndices[0]);
                else
                    return null;
            }
        }
        public i_FbdExpressionTag FbdExpressionTag
        {
            get
            {
                if (this.elementIndices[1] < this.elementIndices[2])
                    return (i_FbdExpressionTag)this.GetChildAt(this.elementIndices[1]);
                else
                    return null;
            }
        }
        public a_FbdExpressionTag FbdExpressionTagDirect
        {
            get
            {
                if (this.elementIndices[1] < this.elementIndices[2])
                    return (a_FbdExpressionTag)this.GetChildAt(this.elementIndices[1]);
                else
                    return null;
            }
        }
        /// <summary>
        /// With elementIndices {0, 1, 1, 2}, the tag slot is empty, so FbdExpressionTag is null and
        /// this property returns child 1.
        /// </summary>
        public i_Expression Expression
        {
            get
            {
                if (this.elementIndices[2] < this.elementIndices[3])
                    return (i_Expression)this.GetChildAt(this.elementIndices[2]);
                else
                    return null;
            }
        }
        public a_Expression ExpressionDirect
        {
            get
            {
                if (this.elementIndices[2] < this.elementIndices[3])
                    return (a_Expression)this.GetChildAt(this.elementIndices[2]);
                else
                    return null;
            }
        }
        /// <summary>
        /// Returns a new node for the same Alternative after CloneTo has copied into it.
        /// </summary>
        public override Node Clone()
		{
			a_FbdOperand c = new a_FbdOperand(
					this.Alternative);
			this.CloneTo(c);
			return c;
		}
    }
}
