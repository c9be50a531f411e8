/*
 * Views a node made of an identifier, a colon and a Constant child. Each elementIndices pair
 * bounds one part, and an empty pair makes that getter return null.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class a_PragmaAttribute : SpecializedProduction, i_PragmaAttribute
	{
		public a_PragmaAttribute(ProductionPatternAlternative alt) : base(alt)
		{
		}

		public t_Identifier Identifier
		{
			get
			{
				if (elementIndices[0] < elementIndices[1]) 
				{
					return (t_Identifier) GetChildAt(elementIndices[0]);
				}
				else 
				{
					return null;
				}
			}
		}
		public t_Colon Colon
		{
			get
			{
				if (elementIndices[1] < elementIndices[2]) 
				{
					return (t_Colon) GetChildAt(elementIndices[1]);
				}
				else 
				{
					return null;
				}
			}
		}
		public i_Constant Constant
		{
			get
			{
				if (elementIndices[2] < elementIndices[3]) 
				{
					return (i_Constant) GetChildAt(elementIndices[2]);
				}
				else 
				{
					return null;
				}
			}
		}
		/// <summary>
		/// Casts to the interface i_Constant exactly as Constant does, so the two getters are
		/// interchangeable.
		/// </summary>
		public i_Constant ConstantDirect
		{
			get
			{
				if (elementIndices[2] < elementIndices[3]) 
				{
					return (i_Constant) GetChildAt(elementIndices[2]);
				}
				else 
				{
					return null;
				}
			}
		}

		/// <summary>
		/// The new node is built from the same Alternative and then filled by CloneTo.
		/// </summary>
		public override Node Clone()
		{
			a_PragmaAttribute n = new a_PragmaAttribute(Alternative);
			CloneTo(n);
			return n;
		}
	}
}
