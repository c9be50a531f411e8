using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
	 * A token node class.
	 */
	public class t_StringArray: Token {

		/**
		 * Creates a new token node from the specified token pattern.
		 * 
		 * @param pattern      the pattern that matched the token
		 */
		public t_StringArray(TokenPattern pattern, string image, int line, int col)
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
			t_StringArray  copy;
			
			// Token for the array keyword. The clone keeps the pattern, image and start position
			// but has no children.
			copy = new t_StringArray(Pattern, Image, StartLine, StartColumn);
			CloneTo(copy);
			return copy;
		}
	}
}
