/*
 * Adds no fields to Token. Clone builds a new t_StringOutput from Pattern, Image, StartLine and
 * StartColumn, so a cloned tree keeps this type.
 */
namespace CytaRel.Nodes
{
	using System;
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized token node for StringOutput tokens.
	 */
	public class t_StringOutput : Token {

		public t_StringOutput(TokenPattern pattern, String image, Int32 line,
						   Int32 col) : base(pattern, image, line, col) { }
		public override Node Clone() {
			t_StringOutput n = new t_StringOutput(Pattern, Image, StartLine, 
										     StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
