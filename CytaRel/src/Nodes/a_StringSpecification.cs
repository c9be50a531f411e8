/*
 * Reads two optional parts of a parsed string specification: StringSpecification_S0 from
 * elementIndices range 0–1 and StringSpecification_S1 from range 1–2. A getter returns null when
 * its range is empty.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class a_StringSpecification : SpecializedProduction, i_TypeSpec, i_StringSpecification
	{
		public a_StringSpecification(ProductionPatternAlternative alt) : base(alt)
		{
		}

		public i_StringSpecification_S0 StringSpecification_S0
		{
			get
			{
				if (elementIndices[0] < elementIndices[1]) 
				{
					return (i_StringSpecification_S0) GetChildAt(elementIndices[0]);
				}
				else 
				{
					return null;
				}
			}
		}
		/// <summary>
		/// Interface cast identical to StringSpecification_S0, so it yields the same child.
		/// </summary>
		public i_StringSpecification_S0 StringSpecification_S0Direct
		{
			get
			{
				if (elementIndices[0] < elementIndices[1]) 
				{
					return (i_StringSpecification_S0) GetChildAt(elementIndices[0]);
				}
				else 
				{
					return null;
				}
			}
		}
		public i_StringSpecification_S1 StringSpecification_S1
		{
			get
			{
				if (elementIndices[1] < elementIndices[2]) 
				{
					return (i_StringSpecification_S1) GetChildAt(elementIndices[1]);
				}
				else 
				{
					return null;
				}
			}
		}
		/// <summary>
		/// Only an a_StringSpecification_S1 instance passes this cast; with elementIndices {0,0,1}
		/// it returns child 0, since the first range is empty.
		/// </summary>
		public a_StringSpecification_S1 StringSpecification_S1Direct
		{
			get
			{
				if (elementIndices[1] < elementIndices[2]) 
				{
					return (a_StringSpecification_S1) GetChildAt(elementIndices[1]);
				}
				else 
				{
					return null;
				}
			}
		}

		public override Node Clone()
		{
			a_StringSpecification n = new a_StringSpecification(Alternative);
			CloneTo(n);
			return n;
		}
	}
}
