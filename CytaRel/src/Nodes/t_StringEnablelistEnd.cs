/*
 * A Token subclass that adds no state. Clone re-creates a t_StringEnablelistEnd from the same
 * pattern, image, start line and column before calling CloneTo.
 */
namespace CytaRel.Nodes
{
	using System;
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized token node for StringEnablelistEnd tokens.
	 */
	public class t_StringEnablelistEnd : Token {

		public t_StringEnablelistEnd(TokenPattern pattern, String image, Int32 line,
						   Int32 col) : base(pattern, image, line, col) { }
		public override Node Clone() {
			t_StringEnablelistEnd n = new t_StringEnablelistEnd(Pattern, Image, StartLine, 
										     StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
