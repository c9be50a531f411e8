using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A specialized production node.
	 */
	public class p_CaseListElement_A1_S1 : SpecializedProduction, 
										i_CaseListElement_A1_S1 {

		/**
		 * Creates a new specialized production node.
		 */
		public p_CaseListElement_A1_S1(ProductionPatternAlternative alt) 
			: base(alt) {
		}

		public i_CaseListElement_A1_S1 Content { 
			get {
				// Gives the single child as the interface type. A node of another type makes the
				// cast throw.
				return (i_CaseListElement_A1_S1) GetChildAt(0);
			}
		}
	}
}
