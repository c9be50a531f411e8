/*
 * Typed node for an alternative made of a left parenthesis, a StructureInitialization_S0 child and
 * a right parenthesis. Getters locate each element through consecutive elementIndices entries and
 * yield null for an empty slot. An empty inner slot gives null from both inner getters, while the
 * parenthesis getters still read their own slots.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    /**
     * <remarks>Represents an alternative production in the parser.</remarks>
     */
    public class a_StructureInitialization : SpecializedProduction, i_StructureInitialization
    {
        public a_StructureInitialization(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public t_Lparen Lparen {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_Lparen) GetChildAt(elementIndices[0]);
                }
                return null;
            }
        }
        
        public i_StructureInitialization_S0 StructureInitialization_S0 {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_StructureInitialization_S0) GetChildAt(elementIndices[1]);
                }
                return null;
            }
        }
        
        /// <summary>
        /// Returns the same child as StructureInitialization_S0, but cast to
        /// a_StructureInitialization_S0, which throws InvalidCastException for any other
        /// implementing class.
        /// </summary>
        public a_StructureInitialization_S0 StructureInitialization_S0Direct {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (a_StructureInitialization_S0) GetChildAt(elementIndices[1]);
                }
                return null;
            }
        }
        
        /// <summary>
        /// Slot 2 is bounded by entries 2 and 3.
        /// </summary>
        public t_Rparen Rparen {
            get {
                if (elementIndices[2] < elementIndices[3]) {
                    return (t_Rparen) GetChildAt(elementIndices[2]);
                }
                return null;
            }
        }
        
        public override Node Clone() {
            a_StructureInitialization n = new a_StructureInitialization(Alternative);
            CloneTo(n);
            return n;
        }
    }
}
