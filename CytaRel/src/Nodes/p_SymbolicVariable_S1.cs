using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A grammar specialized production analyzer.
	 */
	public class p_SymbolicVariable_S1 : SpecializedProduction, i_SymbolicVariable_S1 {

	    /**
	     * Creates a new production by specializing an existing
	     * production pattern alternative.
	     *
	     * @param alt            the alternative to specialize
	     */
	    public p_SymbolicVariable_S1(ProductionPatternAlternative alt)
	        : base(alt) {
		}
		public  i_SymbolicVariable_S1 Content {
		    get { 
				// Returns the first child only; the cast fails if that child does not implement
				// this interface.
				return (i_SymbolicVariable_S1)GetChildAt(0);
		
		    }
		}
	}
}
