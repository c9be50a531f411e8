/*
 * Wraps a dot followed by an identifier. The two getters read spans 0 to 1 and 1 to 2 of
 * elementIndices and return null for an empty span.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
	/**
	 * An alternative production node.
	 */
	public class a_VariableStatement_S0_A1_S0 : SpecializedProduction, 
										i_VariableStatement_S0_A1_S0 {

		/**
		 * Creates a new alternative production node.
		 */
		public a_VariableStatement_S0_A1_S0(ProductionPatternAlternative alt) 
			: base(alt) {
		}


		public t_Dot Dot { 
			get {
				if (elementIndices[0] < elementIndices[1]) {
					return (t_Dot) GetChildAt(elementIndices[0]);
				} else {
					return null;
				}
			}
		}


		public t_Identifier Identifier { 
			get {
				if (elementIndices[1] < elementIndices[2]) {
					// With indices {0,1,2}, child 1 is returned.
					return (t_Identifier) GetChildAt(elementIndices[1]);
				} else {
					return null;
				}
			}
		}


		public override Node Clone() {
			a_VariableStatement_S0_A1_S0  clone;

			clone = new a_VariableStatement_S0_A1_S0(Alternative);
			CloneTo(clone);
			return clone;
		}
	}
}
