/*
 * Exposes the two tokens of a return statement, the keyword and the semicolon, each read at the
 * start of its elementIndices range or null if that range is empty.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class a_Statement_A1 : SpecializedProduction, i_FunctionBlockBody, i_FunctionBody, i_StatementList, i_Statement
	{
		public a_Statement_A1(ProductionPatternAlternative alt) : base(alt)
		{
		}

		public t_StringReturn StringReturn
		{
			get
			{
				if (elementIndices[0] < elementIndices[1]) 
				{
					return (t_StringReturn) GetChildAt(elementIndices[0]);
				}
				else 
				{
					return null;
				}
			}
		}
		public t_Semicolon Semicolon
		{
			get
			{
				if (elementIndices[1] < elementIndices[2]) 
				{
					return (t_Semicolon) GetChildAt(elementIndices[1]);
				}
				else 
				{
					return null;
				}
			}
		}

		/// <summary>
		/// The copy keeps the a_Statement_A1 class.
		/// </summary>
		public override Node Clone()
		{
			a_Statement_A1 n = new a_Statement_A1(Alternative);
			CloneTo(n);
			return n;
		}
	}
}
