/*
 * Reads a network keyword token and an LdNetwork child from the elementIndices ranges 0–1 and 1–2,
 * returning null for an empty range.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class a_LadderDiagram_S0 : SpecializedProduction, i_LadderDiagram_S0
	{
		public a_LadderDiagram_S0(ProductionPatternAlternative alt) : base(alt)
		{
		}

		public t_StringNetwork StringNetwork
		{
			get
			{
				if (elementIndices[0] < elementIndices[1]) 
				{
					return (t_StringNetwork) GetChildAt(elementIndices[0]);
				}
				else 
				{
					return null;
				}
			}
		}
		public i_LdNetwork LdNetwork
		{
			get
			{
				if (elementIndices[1] < elementIndices[2]) 
				{
					return (i_LdNetwork) GetChildAt(elementIndices[1]);
				}
				else 
				{
					return null;
				}
			}
		}
		/// <summary>
		/// Requires the child to be an a_LdNetwork; any other i_LdNetwork implementation makes the
		/// cast throw.
		/// </summary>
		public a_LdNetwork LdNetworkDirect
		{
			get
			{
				if (elementIndices[1] < elementIndices[2]) 
				{
					return (a_LdNetwork) GetChildAt(elementIndices[1]);
				}
				else 
				{
					return null;
				}
			}
		}

		/// <summary>
		/// The copy keeps the a_LadderDiagram_S0 class because it is constructed from the same
		/// Alternative.
		/// </summary>
		public override Node Clone()
		{
			a_LadderDiagram_S0 n = new a_LadderDiagram_S0(Alternative);
			CloneTo(n);
			return n;
		}
	}
}
