using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A specialized production node.
	 */
	public class p_FbdOperator : SpecializedProduction, 
										i_FbdOperator {

		/**
		 * Creates a new specialized production node.
		 */
		public p_FbdOperator(ProductionPatternAlternative alt) 
			: base(alt) {
		}

		public i_FbdOperator Content { 
			get {
				// Unwraps the chosen alternative; an empty production throws in GetChildAt.
				return (i_FbdOperator) GetChildAt(0);
			}
		}
	}
}
