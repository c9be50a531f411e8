/*
 * Token subclass carrying no interfaces; its Clone keeps the concrete class by constructing a
 * t_StringLdOperator from this token's pattern and position.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class t_StringLdOperator : Token 
	{
		public t_StringLdOperator(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col)
		{
		}
		public override Node Clone()
		{
			t_StringLdOperator n = new t_StringLdOperator(Pattern, Image, StartLine, StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
