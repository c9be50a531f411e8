/*
 * Plain token class with no interfaces; Clone recreates it from the pattern, text and start
 * position.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class t_StringBoxExpr : Token 
	{
		public t_StringBoxExpr(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col)
		{
		}
		public override Node Clone()
		{
			t_StringBoxExpr n = new t_StringBoxExpr(Pattern, Image, StartLine, StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
