/*
 * The constructor passes pattern, image, line and column straight to Token. Clone makes a copy of
 * the same type from those values.
 */
namespace CytaRel.Nodes
{
	using System;
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized token node for Comma tokens.
	 */
	public class t_Comma : Token {

		public t_Comma(TokenPattern pattern, String image, Int32 line,
						   Int32 col) : base(pattern, image, line, col) { }
		public override Node Clone() {
			t_Comma n = new t_Comma(Pattern, Image, StartLine, 
										     StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
