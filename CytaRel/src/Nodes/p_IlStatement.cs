/*
 * Wrapper node returning its first child, cast to i_IlStatement, through Content without any range
 * check.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class p_IlStatement : SpecializedProduction, i_InstructionList, i_IlStatement
	{
		public p_IlStatement(ProductionPatternAlternative alt) : base(alt)
		{ 
		}

		public i_IlStatement Content 
		{ 
			get { return (i_IlStatement) GetChildAt(0); }
		}
	}
}
