using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A grammar specialized production analyzer.
	 */
	public class p_CaseList : SpecializedProduction, i_CaseList {

	    /**
	     * Creates a new production by specializing an existing
	     * production pattern alternative.
	     *
	     * @param alt            the alternative to specialize
	     */
	    public p_CaseList(ProductionPatternAlternative alt)
	        : base(alt) {
		}
		public  i_CaseList Content {
		    get { 
				// Returns the first child only; the cast throws if that child is not a case list.
				return (i_CaseList)GetChildAt(0);
		
		    }
		}
	}
}
