using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A specialized production node.
	 */
	public class p_CaseListElement_A0_S1 : SpecializedProduction, 
										i_CaseListElement_A0_S1 {

		/**
		 * Creates a new specialized production node.
		 */
		public p_CaseListElement_A0_S1(ProductionPatternAlternative alt) 
			: base(alt) {
		}

		public i_CaseListElement_A0_S1 Content { 
			get {
				// Unwraps the only child, the matched alternative, which is cast to its interface.
				return (i_CaseListElement_A0_S1) GetChildAt(0);
			}
		}
	}
}
