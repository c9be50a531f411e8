/*
 * A parse-tree node for a symbolic variable, made of an identifier, a run of Deref tokens, a run
 * of SymbolicVariable_S0 sub-nodes and an optional SymbolicVariable_S1 sub-node. The inherited
 * elementIndices boundaries split the children into these four groups, in that order. Single
 * elements come back as a child or null. Repeated ones are read by index or returned as a freshly
 * built list.
 */
namespace CytaRel.Nodes
{
	using System;
	using System.Collections.Generic;
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized production node for SymbolicVariable productions.
	 */
	public class a_SymbolicVariable : SpecializedProduction, i_SymbolicVariable {

		public a_SymbolicVariable(ProductionPatternAlternative alt) : base(alt) { }

		public t_Identifier Identifier {
			get {
				if(elementIndices[0] < elementIndices[1])
					return (t_Identifier) GetChildAt(elementIndices[0]);
				else return null;
			}
		}

		public t_Deref Deref(Int32 index) {
			// Index 0 is the first Deref. With boundaries {0,1,3,4,5}, Deref(1) is child 2 and
			// Deref(2) returns null, because position 3 belongs to the S0 group.
			if(elementIndices[1] + index >= elementIndices[2])
				return null;
			return (t_Deref) GetChildAt(elementIndices[1] + index);
		}

		public List<t_Deref> DerefList {
			get {
				List<t_Deref> nodes = 
					new List<t_Deref>(elementIndices[2] - elementIndices[1]);
				for(Int32 i = elementIndices[1]; i < elementIndices[2]; i++) {
					nodes.Add((t_Deref) GetChildAt(i));
				}
				return nodes;
			}
		}

		public i_SymbolicVariable_S0 SymbolicVariable_S0(Int32 index) {
			if(elementIndices[2] + index >= elementIndices[3])
				return null;
			return (i_SymbolicVariable_S0) GetChildAt(elementIndices[2] + index);
		}

		public List<i_SymbolicVariable_S0> SymbolicVariable_S0List {
			get {
				List<i_SymbolicVariable_S0> nodes = 
					new List<i_SymbolicVariable_S0>(elementIndices[3] - elementIndices[2]);
				for(Int32 i = elementIndices[2]; i < elementIndices[3]; i++) {
					nodes.Add((i_SymbolicVariable_S0) GetChildAt(i));
				}
				return nodes;
			}
		}

		public a_SymbolicVariable_S0 SymbolicVariable_S0Direct(Int32 index) {
			if(elementIndices[2] + index >= elementIndices[3])
				return null;
			return (a_SymbolicVariable_S0) GetChildAt(elementIndices[2] + index);
		}

		public List<a_SymbolicVariable_S0> SymbolicVariable_S0DirectList {
			get {
				List<a_SymbolicVariable_S0> nodes = 
					new List<a_SymbolicVariable_S0>(elementIndices[3] - elementIndices[2]);
				for(Int32 i = elementIndices[2]; i < elementIndices[3]; i++) {
					nodes.Add((a_SymbolicVariable_S0) GetChildAt(i));
				}
				return nodes;
			}
		}

		public i_SymbolicVariable_S1 SymbolicVariable_S1 {
			get {
				// With boundaries {0,1,1,1,2}, no derefs or S0 parts were matched, and this
				// returns child 1.
				if(elementIndices[3] < elementIndices[4])
					return (i_SymbolicVariable_S1) GetChildAt(elementIndices[3]);
				else return null;
			}
		}

		public a_SymbolicVariable_S1 SymbolicVariable_S1Direct {
			get {
				if(elementIndices[3] < elementIndices[4])
					return (a_SymbolicVariable_S1) GetChildAt(elementIndices[3]);
				else return null;
			}
		}

		public override Node Clone() {
			a_SymbolicVariable n = new a_SymbolicVariable(Alternative);
			CloneTo(n);
			return n;
		}
	}
}
