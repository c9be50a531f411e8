/*
 * A production node whose Content hands back child 0 typed as i_ForList_S0. Unlike the a_ classes,
 * it has no Clone override.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized production node for ForList_S0 productions.
	 */
	public class p_ForList_S0 : SpecializedProduction, i_ForList_S0 {

		public p_ForList_S0(ProductionPatternAlternative alt) : base(alt) { }

		public i_ForList_S0 Content {
			get {
				return (i_ForList_S0) GetChildAt(0);
			}
		}
	}
}
