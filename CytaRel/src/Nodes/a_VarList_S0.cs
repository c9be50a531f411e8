using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * An alternative production node.
	 */
	public class a_VarList_S0 : SpecializedProduction, 
										i_VarList_S0 {

		/**
		 * Creates a new alternative production node.
		 */
		public a_VarList_S0(ProductionPatternAlternative alt) 
			: base(alt) {
		}


		/// <summary>
		/// Wraps one continuation of a variable list: a comma token and then the next list element.
		/// Each element's span of children is bounded by consecutive elementIndices entries.
		/// </summary>
		public t_Comma Comma { 
			get {
				if (elementIndices[0] < elementIndices[1]) {
					return (t_Comma) GetChildAt(elementIndices[0]);
				} else {
					return null;
				}
			}
		}


		public i_VarListElem VarListElem { 
			get {
				// The element's span is entries 1 to 2; with {0,1,2} it is child 1.
				if (elementIndices[1] < elementIndices[2]) {
					return (i_VarListElem) GetChildAt(elementIndices[1]);
				} else {
					return null;
				}
			}
		}


		public a_VarListElem VarListElemDirect { 
			get {
				if (elementIndices[1] < elementIndices[2]) {
					// This cast throws InvalidCastException if the child implements i_VarListElem
					// through another class.
					return (a_VarListElem) GetChildAt(elementIndices[1]);
				} else {
					return null;
				}
			}
		}


		public override Node Clone() {
			a_VarList_S0  clone;

			clone = new a_VarList_S0(Alternative);
			CloneTo(clone);
			return clone;
		}
	}
}
