using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A grammar specialized production analyzer.
	 */
	public class p_BitStringLiteral_S0 : SpecializedProduction, i_BitStringLiteral_S0 {

	    /**
	     * Creates a new production by specializing an existing
	     * production pattern alternative.
	     *
	     * @param alt            the alternative to specialize
	     */
	    public p_BitStringLiteral_S0(ProductionPatternAlternative alt)
	        : base(alt) {
		}
		public  i_BitStringLiteral_S0 Content {
		    get { 
				// Returns the first child only; the cast fails if that child does not implement
				// this interface.
				return (i_BitStringLiteral_S0)GetChildAt(0);
		
		    }
		}
	}
}
