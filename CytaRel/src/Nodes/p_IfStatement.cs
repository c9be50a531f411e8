/*
 * Wraps one child and exposes it as i_IfStatement through Content.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class p_IfStatement : SpecializedProduction, i_FunctionBlockBody, i_FunctionBody, i_SelectionStatement, i_IfStatement, i_StatementList, i_Statement
	{
		public p_IfStatement(ProductionPatternAlternative alt) : base(alt)
		{ 
		}

		/// <summary>
		/// Reads child 0 directly, with no bounds check.
		/// </summary>
		public i_IfStatement Content 
		{ 
			get { return (i_IfStatement) GetChildAt(0); }
		}
	}
}
