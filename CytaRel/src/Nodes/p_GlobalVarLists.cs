using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A grammar specialized production analyzer.
	 */
	public class p_GlobalVarLists : SpecializedProduction, i_GlobalVarLists, i_TopLevelElement, i_Start {

	    /**
	     * Creates a new production by specializing an existing
	     * production pattern alternative.
	     *
	     * @param alt            the alternative to specialize
	     */
	    public p_GlobalVarLists(ProductionPatternAlternative alt)
	        : base(alt) {
		}
		public  i_GlobalVarLists Content {
		    get { 
				// Returns the first child only; the cast fails if that child does not implement
				// this interface.
				return (i_GlobalVarLists)GetChildAt(0);
		
		    }
		}
	}
}
