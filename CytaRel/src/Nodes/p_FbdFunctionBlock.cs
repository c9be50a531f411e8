using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A specialized production node.
	 */
	public class p_FbdFunctionBlock : SpecializedProduction, 
										i_FbdFunctionBlock {

		/**
		 * Creates a new specialized production node.
		 */
		public p_FbdFunctionBlock(ProductionPatternAlternative alt) 
			: base(alt) {
		}

		public i_FbdFunctionBlock Content { 
			get {
				// Child 0 is the parsed alternative, and it must implement i_FbdFunctionBlock.
				return (i_FbdFunctionBlock) GetChildAt(0);
			}
		}
	}
}
