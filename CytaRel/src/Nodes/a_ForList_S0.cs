using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * A grammar analyzer alternative.
	 */
	public class a_ForList_S0: SpecializedProduction, i_ForList_S0 {

	    /**
	     * Creates a new production by specializing an existing
	     * production pattern alternative.
	     *
	     * @param alt            the alternative to specialize
	     */
	    public a_ForList_S0(ProductionPatternAlternative alt)
	        : base(alt) {
	    }
	    
	    public t_StringBy StringBy {
			get {
			    // The BY keyword is optional; null is returned when its index range is empty.
			    if (elementIndices[0] < elementIndices[1])
					return (t_StringBy)GetChildAt(elementIndices[0]);
				else
					return null;
			}
		}	    
	    public i_Expression Expression {
			get {
			    if (elementIndices[1] < elementIndices[2])
					return (i_Expression)GetChildAt(elementIndices[1]);
				else
					return null;
			}
		}
		/// <summary>
		/// Same range as Expression, but cast to the concrete a_Expression, so it throws for any
		/// other expression type.
		/// </summary>
		public a_Expression ExpressionDirect {
			get {
			    if (elementIndices[1] < elementIndices[2])
					return (a_Expression)GetChildAt(elementIndices[1]);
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
			a_ForList_S0  copy = new a_ForList_S0(Alternative);
			CloneTo(copy);
			return copy;
		}
	}
}
