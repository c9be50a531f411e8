/*
 * Wraps one child and returns it as i_StringSpecification_S1_S0.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class p_StringSpecification_S1_S0 : SpecializedProduction, i_StringSpecification_S1_S0
	{
		public p_StringSpecification_S1_S0(ProductionPatternAlternative alt) : base(alt)
		{ 
		}

		/// <summary>
		/// Child 0 is read with no range check.
		/// </summary>
		public i_StringSpecification_S1_S0 Content 
		{ 
			get { return (i_StringSpecification_S1_S0) GetChildAt(0); }
		}
	}
}
