/*
 * Wrapper node returning its first child typed as i_Statement.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class p_Statement : SpecializedProduction, i_FunctionBlockBody, i_FunctionBody, i_StatementList, i_Statement
	{
		public p_Statement(ProductionPatternAlternative alt) : base(alt)
		{ 
		}

		/// <summary>
		/// No bounds check on child 0.
		/// </summary>
		public i_Statement Content 
		{ 
			get { return (i_Statement) GetChildAt(0); }
		}
	}
}
