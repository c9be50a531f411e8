/*
 * Wraps a symbolic-variable sequence: an optional leading part followed by a run of Deref tokens.
 * Entries 1 and 2 of elementIndices bound the run, and both Deref and DerefList walk those child
 * positions.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * An alternative production node.
	 */
	public class a_SymbolicVariable_S0 : SpecializedProduction, 
										i_SymbolicVariable_S0 {

		/**
		 * Creates a new alternative production node.
		 */
		public a_SymbolicVariable_S0(ProductionPatternAlternative alt) 
			: base(alt) {
		}


		public i_SymbolicVariable_S0_S0 SymbolicVariable_S0_S0 { 
			get {
				if (elementIndices[0] < elementIndices[1]) {
					return (i_SymbolicVariable_S0_S0) GetChildAt(elementIndices[0]);
				} else {
					return null;
				}
			}
		}


		public i_SymbolicVariable_S0_S0 SymbolicVariable_S0_S0Direct { 
			get {
				if (elementIndices[0] < elementIndices[1]) {
					return (i_SymbolicVariable_S0_S0) GetChildAt(elementIndices[0]);
				} else {
					return null;
				}
			}
		}


		public t_Deref Deref(int index) { 
			// The index is relative to the run's start. With {0,1,4}, Deref(2) returns child 3,
			// and Deref(3) returns null because 4 is not below 4.
			if (elementIndices[1] + index < elementIndices[2]) {
				return (t_Deref) GetChildAt(elementIndices[1] + index);
			} else {
				return null;
			}
		}


		public System.Collections.Generic.List<t_Deref> DerefList { 
			get {
				// Each access builds a new list, so changes to it do not alter the node's
				// children.
				System.Collections.Generic.List<t_Deref> list = new System.Collections.Generic.List<t_Deref>();
				// An empty run leaves the list empty, not null.
				for (int i = elementIndices[1]; i < elementIndices[2]; i++) {
					list.Add((t_Deref) GetChildAt(i));
				}

				return list;
			}
		}


		public override Node Clone() {
			a_SymbolicVariable_S0  clone;

			clone = new a_SymbolicVariable_S0(Alternative);
			CloneTo(clone);
			return clone;
		}
	}
}
