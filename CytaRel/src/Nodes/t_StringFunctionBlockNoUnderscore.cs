using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A token wrapper class.
	 */
	public class t_StringFunctionBlockNoUnderscore : Token, i_FunctionBlockDeclaration_S0 {

		/**
		 * Creates a new token with default values.
		 */
		public t_StringFunctionBlockNoUnderscore(TokenPattern pattern, 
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
			t_StringFunctionBlockNoUnderscore clone;

			// Creating the same subtype preserves the i_FunctionBlockDeclaration_S0 typing that
			// the parser consumers rely on for the clone.
			clone = new t_StringFunctionBlockNoUnderscore(Pattern, Image, StartLine, StartColumn);
			CloneTo(clone);
			return clone;
		}
	}
}
