/*
 * A parse-tree node that returns its bool-type token and a trailing sub-node as typed properties.
 * Each property returns null when its span in elementIndices is empty.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized production node for BooleanLiteral_A1 productions.
	 */
	public class a_BooleanLiteral_A1 : SpecializedProduction, i_BooleanLiteral {

		public a_BooleanLiteral_A1(ProductionPatternAlternative alt) : 
			base(alt) { }

		public t_StringBoolType StringBoolType {
			get {
				if(elementIndices[0] < elementIndices[1])
					return (t_StringBoolType) GetChildAt(elementIndices[0]);
				else return null;
			}
		}

		public i_BooleanLiteral_A1_S0 BooleanLiteral_A1_S0 {
			get {
				if(elementIndices[1] < elementIndices[2])
					return (i_BooleanLiteral_A1_S0) GetChildAt(elementIndices[1]);
				else return null;
			}
		}

		/// <summary>
		/// Returns the same child as BooleanLiteral_A1_S0, cast to the same interface, so either
		/// property gives the same result.
		/// </summary>
		public i_BooleanLiteral_A1_S0 BooleanLiteral_A1_S0Direct {
			get {
				if(elementIndices[1] < elementIndices[2])
					return (i_BooleanLiteral_A1_S0) GetChildAt(elementIndices[1]);
				else return null;
			}
		}

		/// <summary>
		/// Building a new node from the same Alternative keeps the copy typed as
		/// a_BooleanLiteral_A1 before CloneTo is applied.
		/// </summary>
		public override Node Clone() {
			a_BooleanLiteral_A1 n = new a_BooleanLiteral_A1(Alternative);
			CloneTo(n);
			return n;
		}
	}
}
