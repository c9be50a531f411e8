/*
 * Plain token subclass; Clone builds a new t_StringFEdge from the same pattern, image, start line
 * and start column.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class t_StringFEdge : Token 
	{
		public t_StringFEdge(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col)
		{
		}
		public override Node Clone()
		{
			t_StringFEdge n = new t_StringFEdge(Pattern, Image, StartLine, StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
