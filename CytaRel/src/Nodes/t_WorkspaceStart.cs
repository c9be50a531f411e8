/*
 * A Token subclass whose only addition is Clone, which copies pattern, image, start line and
 * column into a fresh t_WorkspaceStart before calling CloneTo.
 */
namespace CytaRel.Nodes
{
	using System;
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized token node for WorkspaceStart tokens.
	 */
	public class t_WorkspaceStart : Token {

		public t_WorkspaceStart(TokenPattern pattern, String image, Int32 line,
						   Int32 col) : base(pattern, image, line, col) { }
		public override Node Clone() {
			t_WorkspaceStart n = new t_WorkspaceStart(Pattern, Image, StartLine, 
										     StartColumn);
			CloneTo(n);
			return n;
		}
	}
}
