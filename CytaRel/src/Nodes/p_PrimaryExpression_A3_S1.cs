using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A specialized production node.
	 */
	public class p_PrimaryExpression_A3_S1 : SpecializedProduction, 
										i_PrimaryExpression_A3_S1 {

		/**
		 * Creates a new specialized production node.
		 */
		public p_PrimaryExpression_A3_S1(ProductionPatternAlternative alt) 
			: base(alt) {
		}

		public i_PrimaryExpression_A3_S1 Content { 
			get {
				// Returns the single child, which is the alternative that was actually parsed. The
				// cast fails if the tree shape is different.
				return (i_PrimaryExpression_A3_S1) GetChildAt(0);
			}
		}
	}
}
