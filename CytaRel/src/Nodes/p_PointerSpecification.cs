/*
 * Wraps one child and exposes it as i_PointerSpecification.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class p_PointerSpecification : SpecializedProduction, i_TypeSpec, i_PointerSpecification
	{
		public p_PointerSpecification(ProductionPatternAlternative alt) : base(alt)
		{ 
		}

		/// <summary>
		/// Child 0 is read with no bounds check.
		/// </summary>
		public i_PointerSpecification Content 
		{ 
			get { return (i_PointerSpecification) GetChildAt(0); }
		}
	}
}
