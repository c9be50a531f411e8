/*
 * A parse-tree node for a for-statement with seven consecutive elements: for keyword, loop
 * identifier, assign token, ForList, do keyword, statement list and end-for keyword.
 * elementIndices holds eight boundaries. Each property returns the child at its element's start,
 * or null when that element's span is empty.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized production node for ForStatement productions.
	 */
	public class a_ForStatement : SpecializedProduction, i_ForStatement {

		public a_ForStatement(ProductionPatternAlternative alt) : base(alt) { }

		public t_StringFor StringFor {
			get {
				// For a full match the boundaries run {0,1,2,3,4,5,6,7}, so this keyword is child
				// 0 and StringEndFor is child 6.
				if(elementIndices[0] < elementIndices[1])
					return (t_StringFor) GetChildAt(elementIndices[0]);
				else return null;
			}
		}

		public t_Identifier Identifier {
			get {
				if(elementIndices[1] < elementIndices[2])
					return (t_Identifier) GetChildAt(elementIndices[1]);
				else return null;
			}
		}

		public t_Assign Assign {
			get {
				if(elementIndices[2] < elementIndices[3])
					return (t_Assign) GetChildAt(elementIndices[2]);
				else return null;
			}
		}

		public i_ForList ForList {
			get {
				if(elementIndices[3] < elementIndices[4])
					return (i_ForList) GetChildAt(elementIndices[3]);
				else return null;
			}
		}

		/// <summary>
		/// Unlike ForList, this casts to the concrete a_ForList class, so a child of any other
		/// i_ForList type throws InvalidCastException.
		/// </summary>
		public a_ForList ForListDirect {
			get {
				if(elementIndices[3] < elementIndices[4])
					return (a_ForList) GetChildAt(elementIndices[3]);
				else return null;
			}
		}

		public t_StringDo StringDo {
			get {
				if(elementIndices[4] < elementIndices[5])
					return (t_StringDo) GetChildAt(elementIndices[4]);
				else return null;
			}
		}

		public i_StatementList StatementList {
			get {
				if(elementIndices[5] < elementIndices[6])
					return (i_StatementList) GetChildAt(elementIndices[5]);
				else return null;
			}
		}

		public a_StatementList StatementListDirect {
			get {
				if(elementIndices[5] < elementIndices[6])
					return (a_StatementList) GetChildAt(elementIndices[5]);
				else return null;
			}
		}

		public t_StringEndFor StringEndFor {
			get {
				if(elementIndices[6] < elementIndices[7])
					return (t_StringEndFor) GetChildAt(elementIndices[6]);
				else return null;
			}
		}

		public override Node Clone() {
			a_ForStatement n = new a_ForStatement(Alternative);
			CloneTo(n);
			return n;
		}
	}
}
