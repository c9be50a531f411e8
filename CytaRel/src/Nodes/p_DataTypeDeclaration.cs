using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A grammar specialized production analyzer.
	 */
	public class p_DataTypeDeclaration : SpecializedProduction, i_DataTypeDeclaration, i_TopLevelElement, i_Start {

	    /**
	     * Creates a new production by specializing an existing
	     * production pattern alternative.
	     *
	     * @param alt            the alternative to specialize
	     */
	    public p_DataTypeDeclaration(ProductionPatternAlternative alt)
	        : base(alt) {
		}
		public  i_DataTypeDeclaration Content {
		    get { 
				// Returns the first child only; the cast throws if that child does not implement
				// this interface.
				return (i_DataTypeDeclaration)GetChildAt(0);
		
		    }
		}
	}
}
