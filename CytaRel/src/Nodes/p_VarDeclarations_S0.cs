using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A specialized production node.
	 */
	public class p_VarDeclarations_S0 : SpecializedProduction, 
										i_VarDeclarations_S0 {

		/**
		 * Creates a new specialized production node.
		 */
		public p_VarDeclarations_S0(ProductionPatternAlternative alt) 
			: base(alt) {
		}

		public i_VarDeclarations_S0 Content { 
			get {
				// The only child is the one chosen alternative. The cast throws if that child does
				// not implement the interface.
				return (i_VarDeclarations_S0) GetChildAt(0);
			}
		}
	}
}
