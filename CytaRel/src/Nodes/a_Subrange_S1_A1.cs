/*
 * Wraps one parsed alternative of a subrange, with an optional bit-string literal followed by a
 * range token. Each getter reads its element's span of child positions from consecutive
 * elementIndices entries, and returns null when that span is empty.
 */
using System;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {

	/**
	 * An alternative production node.
	 */
	public class a_Subrange_S1_A1 : SpecializedProduction, 
										i_Subrange_S1 {

		/**
		 * Creates a new alternative production node.
		 */
		public a_Subrange_S1_A1(ProductionPatternAlternative alt) 
			: base(alt) {
		}


		public i_BitStringLiteral BitStringLiteral { 
			get {
				// The literal's span is entries 0 to 1: with indices {0,1,2} child 0 is returned,
				// but with {0,0,1} the span is empty and the result is null.
				if (elementIndices[0] < elementIndices[1]) {
					return (i_BitStringLiteral) GetChildAt(elementIndices[0]);
				} else {
					return null;
				}
			}
		}


		public a_BitStringLiteral BitStringLiteralDirect { 
			get {
				if (elementIndices[0] < elementIndices[1]) {
					// This cast to the concrete class throws InvalidCastException if the child is
					// another i_BitStringLiteral implementation.
					return (a_BitStringLiteral) GetChildAt(elementIndices[0]);
				} else {
					return null;
				}
			}
		}


		public t_Range Range { 
			get {
				if (elementIndices[1] < elementIndices[2]) {
					return (t_Range) GetChildAt(elementIndices[1]);
				} else {
					return null;
				}
			}
		}


		public override Node Clone() {
			a_Subrange_S1_A1  clone;

			// The copy is built from the same Alternative, and CloneTo fills in the rest of its
			// state.
			clone = new a_Subrange_S1_A1(Alternative);
			CloneTo(clone);
			return clone;
		}
	}
}
