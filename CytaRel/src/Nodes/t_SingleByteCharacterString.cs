/*
 * Token for a single-byte character string; its interface list lets it stand directly as a
 * constant, a character string or an expression operand.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class t_SingleByteCharacterString : Token, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization, i_Constant, i_CharacterString
	{
		public t_SingleByteCharacterString(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col)
		{
		}
		/// <summary>
		/// The copy is rebuilt from Pattern, Image, StartLine and StartColumn before CloneTo runs,
		/// so its text and position match the source token.
		/// </summary>
		public override Node Clone()
		{
			t_SingleByteCharacterString n = new t_SingleByteCharacterString(Pattern, Image, StartLine, StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
