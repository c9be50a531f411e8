/*
 * Wrapper node exposing its first child as i_SymbolicVariable_S0_S0 through Content.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class p_SymbolicVariable_S0_S0 : SpecializedProduction, i_SymbolicVariable_S0_S0, i_SymbolicVariable_S0
	{
		public p_SymbolicVariable_S0_S0(ProductionPatternAlternative alt) : base(alt)
		{ 
		}

		/// <summary>
		/// Reads child 0 without any bounds check.
		/// </summary>
		public i_SymbolicVariable_S0_S0 Content 
		{ 
			get { return (i_SymbolicVariable_S0_S0) GetChildAt(0); }
		}
	}
}
