/*
 * Wrapper node whose Content is its first child; implementing the many expression interfaces lets
 * it stand wherever a constant fits.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class p_Constant : SpecializedProduction, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization, i_Constant
	{
		public p_Constant(ProductionPatternAlternative alt) : base(alt)
		{ 
		}

		/// <summary>
		/// The cast throws if child 0 is not an i_Constant.
		/// </summary>
		public i_Constant Content 
		{ 
			get { return (i_Constant) GetChildAt(0); }
		}
	}
}
