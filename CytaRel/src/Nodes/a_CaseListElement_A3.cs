/*
 * Typed view over a four-part node whose consecutive elementIndices entries bound, in order, a
 * CaseListElement_A3_S0 child, a real literal token, a dot token and a RangeEnd child. Each getter
 * returns the child at the start of its range, or null when that range is empty.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class a_CaseListElement_A3 : SpecializedProduction, i_CaseList, i_CaseListElement
	{
		public a_CaseListElement_A3(ProductionPatternAlternative alt) : base(alt)
		{
		}

		public i_CaseListElement_A3_S0 CaseListElement_A3_S0
		{
			get
			{
				if (elementIndices[0] < elementIndices[1]) 
				{
					return (i_CaseListElement_A3_S0) GetChildAt(elementIndices[0]);
				}
				else 
				{
					return null;
				}
			}
		}
		/// <summary>
		/// Casts to the same interface as CaseListElement_A3_S0, so both properties return the same
		/// child.
		/// </summary>
		public i_CaseListElement_A3_S0 CaseListElement_A3_S0Direct
		{
			get
			{
				if (elementIndices[0] < elementIndices[1]) 
				{
					return (i_CaseListElement_A3_S0) GetChildAt(elementIndices[0]);
				}
				else 
				{
					return null;
				}
			}
		}
		public t_RealLiteral1 RealLiteral1
		{
			get
			{
				if (elementIndices[1] < elementIndices[2]) 
				{
					return (t_RealLiteral1) GetChildAt(elementIndices[1]);
				}
				else 
				{
					return null;
				}
			}
		}
		public t_Dot Dot
		{
			get
			{
				if (elementIndices[2] < elementIndices[3]) 
				{
					return (t_Dot) GetChildAt(elementIndices[2]);
				}
				else 
				{
					return null;
				}
			}
		}
		public i_RangeEnd RangeEnd
		{
			get
			{
				if (elementIndices[3] < elementIndices[4]) 
				{
					return (i_RangeEnd) GetChildAt(elementIndices[3]);
				}
				else 
				{
					return null;
				}
			}
		}
		/// <summary>
		/// Needs an a_RangeEnd instance; another class implementing i_RangeEnd throws
		/// InvalidCastException here.
		/// </summary>
		public a_RangeEnd RangeEndDirect
		{
			get
			{
				if (elementIndices[3] < elementIndices[4]) 
				{
					return (a_RangeEnd) GetChildAt(elementIndices[3]);
				}
				else 
				{
					return null;
				}
			}
		}

		public override Node Clone()
		{
			a_CaseListElement_A3 n = new a_CaseListElement_A3(Alternative);
			CloneTo(n);
			return n;
		}
	}
}
