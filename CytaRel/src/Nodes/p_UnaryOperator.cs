/*
 * A production wrapper whose Content returns the first child cast to i_UnaryOperator, the node's
 * own interface type.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized production node for UnaryOperator productions.
	 */
	public class p_UnaryOperator : SpecializedProduction, i_UnaryOperator {

		public p_UnaryOperator(ProductionPatternAlternative alt) : base(alt) { }

		public i_UnaryOperator Content {
			get {
				return (i_UnaryOperator) GetChildAt(0);
			}
		}
	}
}
