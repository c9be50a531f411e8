/*
 * Wraps a single child node and hands it back typed as i_CaseStatement.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class p_CaseStatement : SpecializedProduction, i_FunctionBlockBody, i_FunctionBody, i_SelectionStatement, i_CaseStatement, i_StatementList, i_Statement
	{
		public p_CaseStatement(ProductionPatternAlternative alt) : base(alt)
		{ 
		}

		/// <summary>
		/// Reads child 0 with no bounds check.
		/// </summary>
		public i_CaseStatement Content 
		{ 
			get { return (i_CaseStatement) GetChildAt(0); }
		}
	}
}
