/*
 * Token class with no extra interfaces, so it fits no expression slot; Clone rebuilds it with the
 * same text and position.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class t_StringEndFunctionBlock : Token 
	{
		public t_StringEndFunctionBlock(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col)
		{
		}
		public override Node Clone()
		{
			t_StringEndFunctionBlock n = new t_StringEndFunctionBlock(Pattern, Image, StartLine, StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
