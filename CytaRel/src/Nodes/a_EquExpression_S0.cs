/*
 * Holds one operator-and-operand pair that follows the first operand of an equality expression.
 * Slot 0 of the inherited elementIndices array spans the comparison operator child and slot 1
 * spans the add-expression child. Each part is read from the start of its range.
 */
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel.Nodes {
    public class a_EquExpression_S0 :
	    SpecializedProduction,
	    i_EquExpression_S0,
	    INode {
        public a_EquExpression_S0(
				ProductionPatternAlternative alt)
			: base(alt)
		{
		}

        public i_ComparisonOperator ComparisonOperator
        {
            get
            {
                if (this.elementIndices[0] < this.elementIndices[1])
                    return (i_ComparisonOperator)this.GetChildAt(this.elementIndices[0]);
                else
                    return null;
            }
        }
        public i_ComparisonOperator ComparisonOperatorDirect
        {
            get
            {
                if (this.elementIndices[0] < this.elementIndices[1])
                    return (i_ComparisonOperator)this.GetChildAt(this.elementIndices[0]);
                else
                    return null;
            }
        }
        /// <summary>
        /// Returns null when elementIndices[1] equals elementIndices[2]. With {0, 1, 2}, the
        /// operator is child 0 and this property returns child 1.
        /// </summary>
        public i_AddExpression AddExpression
        {
            get
            {
                if (this.elementIndices[1] < this.elementIndices[2])
                    return (i_AddExpression)this.GetChildAt(this.elementIndices[1]);
                else
                    return null;
            }
        }
        public a_AddExpression AddExpressionDirect
        {
            get
            {
                if (this.elementIndices[1] < this.elementIndices[2])
                    return (a_AddExpression)this.GetChildAt(this.elementIndices[1]);
                else
                    return null;
            }
        }
        /// <summary>
        /// The clone starts from the same Alternative and relies on CloneTo for its contents.
        /// </summary>
        public override Node Clone()
		{
			a_EquExpression_S0 c = new a_EquExpression_S0(
					this.Alternative);
			this.CloneTo(c);
			return c;
		}
    }
}
