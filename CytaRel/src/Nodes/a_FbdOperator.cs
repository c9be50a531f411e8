/*
 * Reads two children of a parsed node, the operator token and the FbdBoxTail, each at the start of
 * its elementIndices range, or null if the range is empty.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class a_FbdOperator : SpecializedProduction, i_FbdBox, i_FbdInput, i_FbdOperator
	{
		public a_FbdOperator(ProductionPatternAlternative alt) : base(alt)
		{
		}

		public t_StringOperator StringOperator
		{
			get
			{
				if (elementIndices[0] < elementIndices[1]) 
				{
					return (t_StringOperator) GetChildAt(elementIndices[0]);
				}
				else 
				{
					return null;
				}
			}
		}
		public i_FbdBoxTail FbdBoxTail
		{
			get
			{
				if (elementIndices[1] < elementIndices[2]) 
				{
					return (i_FbdBoxTail) GetChildAt(elementIndices[1]);
				}
				else 
				{
					return null;
				}
			}
		}
		/// <summary>
		/// Casts to a_FbdBoxTail, so another class implementing i_FbdBoxTail in that slot throws
		/// InvalidCastException.
		/// </summary>
		public a_FbdBoxTail FbdBoxTailDirect
		{
			get
			{
				if (elementIndices[1] < elementIndices[2]) 
				{
					return (a_FbdBoxTail) GetChildAt(elementIndices[1]);
				}
				else 
				{
					return null;
				}
			}
		}

		public override Node Clone()
		{
			a_FbdOperator n = new a_FbdOperator(Alternative);
			CloneTo(n);
			return n;
		}
	}
}
