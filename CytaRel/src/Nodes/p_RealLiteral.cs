/*
 * Wrapper whose single Content child is typed i_RealLiteral; the long interface list lets this
 * node appear where a literal, constant or expression operand is accepted.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class p_RealLiteral : SpecializedProduction, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput, i_RealLiteral, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization, i_Constant, i_NumericLiteral
	{
		public p_RealLiteral(ProductionPatternAlternative alt) : base(alt)
		{ 
		}

		/// <summary>
		/// Reads child 0 unchecked.
		/// </summary>
		public i_RealLiteral Content 
		{ 
			get { return (i_RealLiteral) GetChildAt(0); }
		}
	}
}
