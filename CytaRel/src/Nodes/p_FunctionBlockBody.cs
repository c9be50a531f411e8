/*
 * Content reads child 0 and casts it to i_FunctionBlockBody, which is also the interface this
 * class implements.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized production node for FunctionBlockBody productions.
	 */
	public class p_FunctionBlockBody : SpecializedProduction, i_FunctionBlockBody {

		public p_FunctionBlockBody(ProductionPatternAlternative alt) : base(alt) { }

		public i_FunctionBlockBody Content {
			get {
				return (i_FunctionBlockBody) GetChildAt(0);
			}
		}
	}
}
