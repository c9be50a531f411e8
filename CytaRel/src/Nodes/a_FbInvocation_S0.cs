using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A grammar analyzer alternative.
	 */
	public class a_FbInvocation_S0: SpecializedProduction, i_FbInvocation_S0 {

	    /**
	     * Creates a new production by specializing an existing
	     * production pattern alternative.
	     *
	     * @param alt            the alternative to specialize
	     */
	    public a_FbInvocation_S0(ProductionPatternAlternative alt)
	        : base(alt) {
	    }
	    
	    public i_ParamAssignment ParamAssignment {
			get {
			    if (elementIndices[0] < elementIndices[1])
					return (i_ParamAssignment)GetChildAt(elementIndices[0]);
				else
					return null;
			}
		}	   
		/// <summary>
		/// Same range and cast as ParamAssignment, returning the interface type rather than a
		/// concrete class.
		/// </summary>
		public i_ParamAssignment ParamAssignmentDirect {
			get {
			    if (elementIndices[0] < elementIndices[1])
					return (i_ParamAssignment)GetChildAt(elementIndices[0]);
				else
					return null;
			}
		} 
	    public i_FbInvocation_S0_S0 FbInvocation_S0_S0(int index) {
			// The repeated group fills indices 1 to 2. An index is counted from the group start,
			// and null is returned past its end; negative indices are not checked.
			if (elementIndices[1] + index < elementIndices[2])
				return (i_FbInvocation_S0_S0)GetChildAt(elementIndices[1] + index);
			else
				return null;
		}
		public System.Collections.Generic.List<i_FbInvocation_S0_S0> FbInvocation_S0_S0List {
		    get {
		        System.Collections.Generic.List<i_FbInvocation_S0_S0> list = new System.Collections.Generic.List<i_FbInvocation_S0_S0>();
			    // Builds a new list on every read, so changes to it do not reach the tree.
			    for (int i = elementIndices[1]; i < elementIndices[2]; i++) {
					list.Add((i_FbInvocation_S0_S0)GetChildAt(i));

				}
				return list;
			}
		}
		public a_FbInvocation_S0_S0 FbInvocation_S0_S0Direct(int index) {
			if (elementIndices[1] + index < elementIndices[2])
				return (a_FbInvocation_S0_S0)GetChildAt(elementIndices[1] + index);
			else
				return null;
		}
		public System.Collections.Generic.List<a_FbInvocation_S0_S0> FbInvocation_S0_S0DirectList {
		    get {
		        System.Collections.Generic.List<a_FbInvocation_S0_S0> list = new System.Collections.Generic.List<a_FbInvocation_S0_S0>();
			    for (int i = elementIndices[1]; i < elementIndices[2]; i++) {
					list.Add((a_FbInvocation_S0_S0)GetChildAt(i));

				}
				return list;
			}
		}
	    public t_Comma Comma {
			get {
			    // The trailing comma is optional and sits in the third index range.
			    if (elementIndices[2] < elementIndices[3])
					return (t_Comma)GetChildAt(elementIndices[2]);
				else
					return null;
			}
		}
		
	    /**
	     * Returns a copy of this node. The copy will not have any 
	     * child nodes or any parent node, but all token values (i.e.
	     * the beginning and ending location) will be transferred.
	     *
	     * @return a copy of this node
	     */
	    public override Node Clone() {
			a_FbInvocation_S0  copy = new a_FbInvocation_S0(Alternative);
			CloneTo(copy);
			return copy;
		}
	}
}
