/*
 * Wraps one child and returns it through Content as i_EnumeratedSpecification_S1.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class p_EnumeratedSpecification_S1 : SpecializedProduction, i_EnumeratedSpecification_S1
	{
		public p_EnumeratedSpecification_S1(ProductionPatternAlternative alt) : base(alt)
		{ 
		}

		/// <summary>
		/// No range check; child 0 is read directly.
		/// </summary>
		public i_EnumeratedSpecification_S1 Content 
		{ 
			get { return (i_EnumeratedSpecification_S1) GetChildAt(0); }
		}
	}
}
