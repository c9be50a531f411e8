/*
 * Content fetches child 0 and casts it to i_WhileStatement, the same interface this class
 * implements, without checking any index range.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized production node for WhileStatement productions.
	 */
	public class p_WhileStatement : SpecializedProduction, i_WhileStatement {

		public p_WhileStatement(ProductionPatternAlternative alt) : base(alt) { }

		public i_WhileStatement Content {
			get {
				return (i_WhileStatement) GetChildAt(0);
			}
		}
	}
}
