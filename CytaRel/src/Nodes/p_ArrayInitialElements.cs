using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A specialized production node.
	 */
	public class p_ArrayInitialElements : SpecializedProduction, 
										i_ArrayInitialElements {

		/**
		 * Creates a new specialized production node.
		 */
		public p_ArrayInitialElements(ProductionPatternAlternative alt) 
			: base(alt) {
		}

		public i_ArrayInitialElements Content { 
			get {
				// Child 0 holds the parsed alternative; a child that is not i_ArrayInitialElements
				// makes the cast throw.
				return (i_ArrayInitialElements) GetChildAt(0);
			}
		}
	}
}
