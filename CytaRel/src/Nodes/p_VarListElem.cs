/*
 * A production wrapper whose Content gives child 0 as an i_VarListElem. It relies on the base
 * Clone, since none is overridden here.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized production node for VarListElem productions.
	 */
	public class p_VarListElem : SpecializedProduction, i_VarListElem {

		public p_VarListElem(ProductionPatternAlternative alt) : base(alt) { }

		public i_VarListElem Content {
			get {
				return (i_VarListElem) GetChildAt(0);
			}
		}
	}
}
