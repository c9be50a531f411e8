using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A token wrapper class.
	 */
	public class t_StringElse : Token {

		/**
		 * Creates a new token with default values.
		 */
		public t_StringElse(TokenPattern pattern, 
								string image, 
								int line, int col) 
			 : base(pattern, image, line, col) {
		}

		/**
		 * Creates a clone of this node. The child nodes are not 
		 * cloned.
		 *
		 * @return the cloned node
		 */
		public override Node Clone() {
			t_StringElse clone;

			// A plain token copy; a token has no children to share or duplicate.
			clone = new t_StringElse(Pattern, Image, StartLine, StartColumn);
			CloneTo(clone);
			return clone;
		}
	}
}
