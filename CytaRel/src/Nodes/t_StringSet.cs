using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
	 * A token node class.
	 */
	public class t_StringSet: Token, i_FbdOutput_S1 {

		/**
		 * Creates a new token node from the specified token pattern.
		 * 
		 * @param pattern      the pattern that matched the token
		 */
		public t_StringSet(TokenPattern pattern, string image, int line, int col)
			: base(pattern, image, line, col) {
		}
		
		/**
		 * Returns a copy of this node. The copy will not have any 
		 * child nodes or any parent node, but all token values (i.e.
		 * the beginning and ending location) will be transferred.
		 *
		 * @return a copy of this node
		 */
		public override Node Clone() {
			t_StringSet  copy;
			
			// Token for the set keyword, usable as an FBD output. The clone keeps the pattern,
			// image and start position.
			copy = new t_StringSet(Pattern, Image, StartLine, StartColumn);
			CloneTo(copy);
			return copy;
		}
	}
}
