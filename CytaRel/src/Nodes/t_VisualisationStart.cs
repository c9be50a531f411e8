/*
 * Token subclass with no interfaces whose Clone recreates a t_VisualisationStart at the same line
 * and column with the same text.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class t_VisualisationStart : Token 
	{
		public t_VisualisationStart(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col)
		{
		}
		public override Node Clone()
		{
			t_VisualisationStart n = new t_VisualisationStart(Pattern, Image, StartLine, StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
