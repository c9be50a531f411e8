using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A token wrapper class.
	 */
	public class t_StringXor : Token, i_FbdTypeName {

		/**
		 * Creates a new token with default values.
		 */
		public t_StringXor(TokenPattern pattern, 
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
			t_StringXor clone;

			// Copies the pattern, the image and the start position into a new token of the same
			// type; CloneTo then copies the rest.
			clone = new t_StringXor(Pattern, Image, StartLine, StartColumn);
			CloneTo(clone);
			return clone;
		}
	}
}
