/*
 * Clone rebuilds a t_MacroStart from its pattern, image and start position, so the copy is not a
 * plain Token, then applies CloneTo.
 */
namespace CytaRel.Nodes
{
	using System;
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized token node for MacroStart tokens.
	 */
	public class t_MacroStart : Token {

		public t_MacroStart(TokenPattern pattern, String image, Int32 line,
						   Int32 col) : base(pattern, image, line, col) { }
		public override Node Clone() {
			t_MacroStart n = new t_MacroStart(Pattern, Image, StartLine, 
										     StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
