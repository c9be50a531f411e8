/*
 * Implements i_VarClass, so this token can be returned wherever an i_VarClass child is expected.
 * Clone keeps both roles by building a new t_StringVarGlobal.
 */
namespace CytaRel.Nodes
{
	using System;
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized token node for StringVarGlobal tokens.
	 */
	public class t_StringVarGlobal : Token, i_VarClass {

		public t_StringVarGlobal(TokenPattern pattern, String image, Int32 line,
						   Int32 col) : base(pattern, image, line, col) { }
		public override Node Clone() {
			t_StringVarGlobal n = new t_StringVarGlobal(Pattern, Image, StartLine, 
										     StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
