/*
 * Pairs an identifier token with a PrimaryExpression child, each read from the first position of
 * its elementIndices range and null when that range is empty.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class a_IlStatement_A0 : SpecializedProduction, i_IlStatement, i_InstructionList
	{
		public a_IlStatement_A0(ProductionPatternAlternative alt) : base(alt)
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
		public i_PrimaryExpression PrimaryExpression
		{
			get
			{
				if (elementIndices[1] < elementIndices[2]) 
				{
					return (i_PrimaryExpression) GetChildAt(elementIndices[1]);
				}
				else 
				{
					return null;
				}
			}
		}
		/// <summary>
		/// Same interface cast as PrimaryExpression, so this returns the same child or null; no
		/// concrete-class check is made.
		/// </summary>
		public i_PrimaryExpression PrimaryExpressionDirect
		{
			get
			{
				if (elementIndices[1] < elementIndices[2]) 
				{
					return (i_PrimaryExpression) GetChildAt(elementIndices[1]);
				}
				else 
				{
					return null;
				}
			}
		}

		public override Node Clone()
		{
			a_IlStatement_A0 n = new a_IlStatement_A0(Alternative);
			CloneTo(n);
			return n;
		}
	}
}
