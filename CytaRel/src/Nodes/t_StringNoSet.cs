using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
	 * A token node class.
	 */
	public class t_StringNoSet: Token, i_FbdOutput_S1 {

		/**
		 * Creates a new token node from the specified token pattern.
		 * 
		 * @param pattern      the pattern that matched the token
		 */
		public t_StringNoSet(TokenPattern pattern, string image, int line, int col)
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
			t_StringNoSet  copy;
			
			// Token for the no-set marker, usable as an FBD output. The clone keeps the pattern,
			// image and position.
			copy = new t_StringNoSet(Pattern, Image, StartLine, StartColumn);
			CloneTo(copy);
			return copy;
		}
	}
}
