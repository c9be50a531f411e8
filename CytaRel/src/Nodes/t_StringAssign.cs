/*
 * Clone copies pattern, image, start line and start column into a new t_StringAssign, then lets
 * the inherited CloneTo work on it.
 */
namespace CytaRel.Nodes
{
	using System;
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized token node for StringAssign tokens.
	 */
	public class t_StringAssign : Token {

		public t_StringAssign(TokenPattern pattern, String image, Int32 line,
						   Int32 col) : base(pattern, image, line, col) { }
		public override Node Clone() {
			t_StringAssign n = new t_StringAssign(Pattern, Image, StartLine, 
										     StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
