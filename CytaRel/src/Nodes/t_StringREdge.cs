/*
 * The constructor forwards all four arguments to Token, and Clone rebuilds an instance of
 * t_StringREdge from the same values.
 */
namespace CytaRel.Nodes
{
	using System;
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized token node for StringREdge tokens.
	 */
	public class t_StringREdge : Token {

		public t_StringREdge(TokenPattern pattern, String image, Int32 line,
						   Int32 col) : base(pattern, image, line, col) { }
		public override Node Clone() {
			t_StringREdge n = new t_StringREdge(Pattern, Image, StartLine, 
										     StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
