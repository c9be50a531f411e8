/*
 * Wraps one child: Content casts child 0 to i_ExitStatement and throws InvalidCastException if
 * that child has another type.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized production node for ExitStatement productions.
	 */
	public class p_ExitStatement : SpecializedProduction, i_ExitStatement {

		public p_ExitStatement(ProductionPatternAlternative alt) : base(alt) { }

		public i_ExitStatement Content {
			get {
				return (i_ExitStatement) GetChildAt(0);
			}
		}
	}
}
