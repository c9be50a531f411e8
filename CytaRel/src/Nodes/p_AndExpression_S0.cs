/*
 * A pass-through production node whose Content returns child 0 cast to i_AndExpression_S0. It adds
 * no Clone override.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized production node for AndExpression_S0 productions.
	 */
	public class p_AndExpression_S0 : SpecializedProduction, i_AndExpression_S0 {

		public p_AndExpression_S0(ProductionPatternAlternative alt) : base(alt) { }

		public i_AndExpression_S0 Content {
			get {
				return (i_AndExpression_S0) GetChildAt(0);
			}
		}
	}
}
