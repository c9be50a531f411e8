using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A grammar specialized production analyzer.
	 */
	public class p_IterationStatement : SpecializedProduction, i_IterationStatement, i_Statement, i_StatementList, i_FunctionBody, i_FunctionBlockBody {

	    /**
	     * Creates a new production by specializing an existing
	     * production pattern alternative.
	     *
	     * @param alt            the alternative to specialize
	     */
	    public p_IterationStatement(ProductionPatternAlternative alt)
	        : base(alt) {
		}
		public  i_IterationStatement Content {
		    get { 
				// Returns the first child only; the cast throws if that child does not implement
				// this interface.
				return (i_IterationStatement)GetChildAt(0);
		
		    }
		}
	}
}
