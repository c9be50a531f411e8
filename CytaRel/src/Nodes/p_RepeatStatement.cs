/*
 * Wraps one child and exposes it as i_RepeatStatement through Content.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class p_RepeatStatement : SpecializedProduction, i_FunctionBlockBody, i_FunctionBody, i_IterationStatement, i_RepeatStatement, i_StatementList, i_Statement
	{
		public p_RepeatStatement(ProductionPatternAlternative alt) : base(alt)
		{ 
		}

		/// <summary>
		/// Reads child 0 directly, without a bounds check.
		/// </summary>
		public i_RepeatStatement Content 
		{ 
			get { return (i_RepeatStatement) GetChildAt(0); }
		}
	}
}
