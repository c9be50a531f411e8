/*
 * A one-child production wrapper. Content reads child 0 directly, with no elementIndices boundary
 * check, and casts it to i_InitialElement.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized production node for InitialElement productions.
	 */
	public class p_InitialElement : SpecializedProduction, i_InitialElement {

		public p_InitialElement(ProductionPatternAlternative alt) : base(alt) { }

		public i_InitialElement Content {
			get {
				return (i_InitialElement) GetChildAt(0);
			}
		}
	}
}
