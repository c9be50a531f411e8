/*
 * A token whose only added behavior is Clone, which makes a new t_StringThen with the same
 * pattern, image and start position and then calls CloneTo.
 */
namespace CytaRel.Nodes
{
	using System;
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized token node for StringThen tokens.
	 */
	public class t_StringThen : Token {

		public t_StringThen(TokenPattern pattern, String image, Int32 line,
						   Int32 col) : base(pattern, image, line, col) { }
		public override Node Clone() {
			t_StringThen n = new t_StringThen(Pattern, Image, StartLine, 
										     StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
