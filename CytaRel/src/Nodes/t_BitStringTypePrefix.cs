/*
 * A Token subclass with no added state. Clone rebuilds it from Pattern, Image, StartLine and
 * StartColumn so the copy keeps this class, then calls CloneTo.
 */
namespace CytaRel.Nodes
{
	using System;
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized token node for BitStringTypePrefix tokens.
	 */
	public class t_BitStringTypePrefix : Token {

		public t_BitStringTypePrefix(TokenPattern pattern, String image, Int32 line,
						   Int32 col) : base(pattern, image, line, col) { }
		public override Node Clone() {
			t_BitStringTypePrefix n = new t_BitStringTypePrefix(Pattern, Image, StartLine, 
										     StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
