/*
 * A parse-tree node that exposes an optional comma token and an array-initial-elements child
 * through typed properties. The inherited elementIndices array marks where each element's children
 * begin. Element k covers child positions elementIndices[k] up to elementIndices[k+1].
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized production node for ArrayInitialization_S0 productions.
	 */
	public class a_ArrayInitialization_S0 : SpecializedProduction, i_ArrayInitialization_S0 {

		public a_ArrayInitialization_S0(ProductionPatternAlternative alt) : 
			base(alt) { }

		public t_Comma Comma {
			get {
				// Equal boundaries mean the comma was not matched, so null comes back. For
				// example, with boundaries {0,0,1} this returns null and ArrayInitialElements
				// returns child 0.
				if(elementIndices[0] < elementIndices[1])
					return (t_Comma) GetChildAt(elementIndices[0]);
				else return null;
			}
		}

		public i_ArrayInitialElements ArrayInitialElements {
			get {
				if(elementIndices[1] < elementIndices[2])
					return (i_ArrayInitialElements) GetChildAt(elementIndices[1]);
				else return null;
			}
		}

		public i_ArrayInitialElements ArrayInitialElementsDirect {
			get {
				if(elementIndices[1] < elementIndices[2])
					return (i_ArrayInitialElements) GetChildAt(elementIndices[1]);
				else return null;
			}
		}

		public override Node Clone() {
			a_ArrayInitialization_S0 n = new a_ArrayInitialization_S0(Alternative);
			CloneTo(n);
			return n;
		}
	}
}
