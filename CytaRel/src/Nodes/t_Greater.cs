/*
 * Token class for one comparison operator, usable wherever an i_ComparisonOperator is expected.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class t_Greater : Token, i_ComparisonOperator
	{
		public t_Greater(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col)
		{
		}
		/// <summary>
		/// The copy keeps the t_Greater class and the source text and position.
		/// </summary>
		public override Node Clone()
		{
			t_Greater n = new t_Greater(Pattern, Image, StartLine, StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
