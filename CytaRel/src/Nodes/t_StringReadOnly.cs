using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
	 * A token node class.
	 */
	public class t_StringReadOnly: Token {

		/**
		 * Creates a new token node from the specified token pattern.
		 * 
		 * @param pattern      the pattern that matched the token
		 */
		public t_StringReadOnly(TokenPattern pattern, string image, int line, int col)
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
			t_StringReadOnly  copy;
			
			// Token for the read-only keyword. The clone keeps the pattern, image and start
			// position but has no parent or children.
			copy = new t_StringReadOnly(Pattern, Image, StartLine, StartColumn);
			CloneTo(copy);
			return copy;
		}
	}
}
