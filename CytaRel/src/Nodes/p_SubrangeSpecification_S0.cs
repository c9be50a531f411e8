using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A grammar specialized production analyzer.
	 */
	public class p_SubrangeSpecification_S0 : SpecializedProduction, i_SubrangeSpecification_S0 {

	    /**
	     * Creates a new production by specializing an existing
	     * production pattern alternative.
	     *
	     * @param alt            the alternative to specialize
	     */
	    public p_SubrangeSpecification_S0(ProductionPatternAlternative alt)
	        : base(alt) {
		}
		public  i_SubrangeSpecification_S0 Content {
		    get { 
				// Returns the first child only; the cast throws if that child does not implement
				// this interface.
				return (i_SubrangeSpecification_S0)GetChildAt(0);
		
		    }
		}
	}
}
