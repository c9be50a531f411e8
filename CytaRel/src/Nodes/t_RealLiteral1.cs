/*
 * Token for a real literal that implements many expression and literal interfaces, so it can sit
 * directly in any of those slots without a wrapper node.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class t_RealLiteral1 : Token, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput, i_RealLiteral, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization, i_Constant, i_NumericLiteral
	{
		public t_RealLiteral1(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col)
		{
		}
		/// <summary>
		/// Rebuilds the token from Pattern, Image and the start position, then passes it to
		/// CloneTo.
		/// </summary>
		public override Node Clone()
		{
			t_RealLiteral1 n = new t_RealLiteral1(Pattern, Image, StartLine, StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
