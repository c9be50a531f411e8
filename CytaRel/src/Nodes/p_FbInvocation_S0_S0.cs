using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A specialized production node.
	 */
	public class p_FbInvocation_S0_S0 : SpecializedProduction, 
										i_FbInvocation_S0_S0 {

		/**
		 * Creates a new specialized production node.
		 */
		public p_FbInvocation_S0_S0(ProductionPatternAlternative alt) 
			: base(alt) {
		}

		public i_FbInvocation_S0_S0 Content { 
			get {
				// This wrapper has one child; child 0 is whichever alternative matched.
				return (i_FbInvocation_S0_S0) GetChildAt(0);
			}
		}
	}
}
