/*
 * Plain token class; Clone copies the pattern, image and start position into a new
 * t_StringOutputs.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class t_StringOutputs : Token 
	{
		public t_StringOutputs(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col)
		{
		}
		public override Node Clone()
		{
			t_StringOutputs n = new t_StringOutputs(Pattern, Image, StartLine, StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
