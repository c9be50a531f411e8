using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A grammar specialized production analyzer.
	 */
	public class p_StatementList : SpecializedProduction, i_StatementList, i_FunctionBody, i_FunctionBlockBody {

	    /**
	     * Creates a new production by specializing an existing
	     * production pattern alternative.
	     *
	     * @param alt            the alternative to specialize
	     */
	    public p_StatementList(ProductionPatternAlternative alt)
	        : base(alt) {
		}
		public  i_StatementList Content {
		    get { 
				// Returns the first child as a statement list; the cast fails otherwise.
				return (i_StatementList)GetChildAt(0);
		
		    }
		}
	}
}
