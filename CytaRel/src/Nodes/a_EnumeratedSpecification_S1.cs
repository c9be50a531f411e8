/*
 * Exposes three children of a parsed node: a comma token, an EnumeratedValue and an
 * EnumeratedSpecification_S1_S0. Each is found at the start of its slot in elementIndices and
 * comes back as null when the slot is empty; Clone copies the node and keeps its concrete class.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class a_EnumeratedSpecification_S1 : SpecializedProduction, i_EnumeratedSpecification_S1
	{
		public a_EnumeratedSpecification_S1(ProductionPatternAlternative alt) : base(alt)
		{
		}

		public t_Comma Comma
		{
			get
			{
				if (elementIndices[0] < elementIndices[1]) 
				{
					return (t_Comma) GetChildAt(elementIndices[0]);
				}
				else 
				{
					return null;
				}
			}
		}
		public i_EnumeratedValue EnumeratedValue
		{
			get
			{
				if (elementIndices[1] < elementIndices[2]) 
				{
					return (i_EnumeratedValue) GetChildAt(elementIndices[1]);
				}
				else 
				{
					return null;
				}
			}
		}
		/// <summary>
		/// Uses the interface cast, like EnumeratedValue, so both give the same result.
		/// </summary>
		public i_EnumeratedValue EnumeratedValueDirect
		{
			get
			{
				if (elementIndices[1] < elementIndices[2]) 
				{
					return (i_EnumeratedValue) GetChildAt(elementIndices[1]);
				}
				else 
				{
					return null;
				}
			}
		}
		public i_EnumeratedSpecification_S1_S0 EnumeratedSpecification_S1_S0
		{
			get
			{
				if (elementIndices[2] < elementIndices[3]) 
				{
					return (i_EnumeratedSpecification_S1_S0) GetChildAt(elementIndices[2]);
				}
				else 
				{
					return null;
				}
			}
		}
		/// <summary>
		/// With elementIndices {0,1,2,2} this returns null because slot 2 is empty, even though the
		/// comma and the value exist.
		/// </summary>
		public a_EnumeratedSpecification_S1_S0 EnumeratedSpecification_S1_S0Direct
		{
			get
			{
				if (elementIndices[2] < elementIndices[3]) 
				{
					return (a_EnumeratedSpecification_S1_S0) GetChildAt(elementIndices[2]);
				}
				else 
				{
					return null;
				}
			}
		}

		public override Node Clone()
		{
			a_EnumeratedSpecification_S1 n = new a_EnumeratedSpecification_S1(Alternative);
			CloneTo(n);
			return n;
		}
	}
}
