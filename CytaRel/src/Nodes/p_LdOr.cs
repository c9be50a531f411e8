using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A grammar specialized production analyzer.
	 */
	public class p_LdOr : SpecializedProduction, i_LdOr, i_LdInput {

	    /**
	     * Creates a new production by specializing an existing
	     * production pattern alternative.
	     *
	     * @param alt            the alternative to specialize
	     */
	    public p_LdOr(ProductionPatternAlternative alt)
	        : base(alt) {
		}
		public  i_LdOr Content {
		    get { 
				// Returns the first child only; the cast throws if that child is not an LD OR
				// node.
				return (i_LdOr)GetChildAt(0);
		
		    }
		}
	}
}
