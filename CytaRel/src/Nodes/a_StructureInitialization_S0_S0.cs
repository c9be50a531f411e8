using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A grammar analyzer alternative.
	 */
	public class a_StructureInitialization_S0_S0: SpecializedProduction, i_StructureInitialization_S0_S0 {

	    /**
	     * Creates a new production by specializing an existing
	     * production pattern alternative.
	     *
	     * @param alt            the alternative to specialize
	     */
	    public a_StructureInitialization_S0_S0(ProductionPatternAlternative alt)
	        : base(alt) {
	    }
	    
	    public t_Comma Comma {
			get {
			    // elementIndices marks where each element's children begin. An element is present
			    // only when its start is below the next element's start; otherwise these accessors
			    // return null.
			    if (elementIndices[0] < elementIndices[1])
					return (t_Comma)GetChildAt(elementIndices[0]);
				else
					return null;
			}
		}	    
	    public i_StructureElementInitialization StructureElementInitialization {
			get {
			    if (elementIndices[1] < elementIndices[2])
					return (i_StructureElementInitialization)GetChildAt(elementIndices[1]);
				else
					return null;
			}
		}
		public a_StructureElementInitialization StructureElementInitializationDirect {
			get {
			    // Same range as the interface accessor, but cast to the concrete alternative, so
			    // it throws if another type is there.
			    if (elementIndices[1] < elementIndices[2])
					return (a_StructureElementInitialization)GetChildAt(elementIndices[1]);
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
			a_StructureInitialization_S0_S0  copy = new a_StructureInitialization_S0_S0(Alternative);
			CloneTo(copy);
			return copy;
		}
	}
}
