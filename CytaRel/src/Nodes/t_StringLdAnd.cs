using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A token wrapper class.
	 */
	public class t_StringLdAnd : Token {

		/**
		 * Creates a new token with default values.
		 */
		public t_StringLdAnd(TokenPattern pattern, 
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
			t_StringLdAnd clone;

			// The token is rebuilt from its pattern, its image and its start line and column;
			// CloneTo fills in the remaining state.
			clone = new t_StringLdAnd(Pattern, Image, StartLine, StartColumn);
			CloneTo(clone);
			return clone;
		}
	}
}
