using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A token wrapper class.
	 */
	public class t_StringString : Token, i_StringSpecification_S0 {

		/**
		 * Creates a new token with default values.
		 */
		public t_StringString(TokenPattern pattern, 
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
			t_StringString clone;

			// The copy keeps the concrete type, so casts to the interfaces it implements still
			// succeed on the clone.
			clone = new t_StringString(Pattern, Image, StartLine, StartColumn);
			CloneTo(clone);
			return clone;
		}
	}
}
