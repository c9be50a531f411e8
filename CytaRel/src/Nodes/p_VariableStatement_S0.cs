using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A grammar specialized production analyzer.
	 */
	public class p_VariableStatement_S0 : SpecializedProduction, i_VariableStatement_S0 {

	    /**
	     * Creates a new production by specializing an existing
	     * production pattern alternative.
	     *
	     * @param alt            the alternative to specialize
	     */
	    public p_VariableStatement_S0(ProductionPatternAlternative alt)
	        : base(alt) {
		}
		public  i_VariableStatement_S0 Content {
		    get { 
				// Returns the first child only; the cast fails if that child is not of this
				// interface.
				return (i_VariableStatement_S0)GetChildAt(0);
		
		    }
		}
	}
}
