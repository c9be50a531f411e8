/*
 * Typed node for an alternative made of an identifier token, an assignment token and an
 * ArrayInitialization child. Each getter returns its child only when the matching pair of
 * elementIndices entries bounds a non-empty range, and returns null otherwise.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    /**
     * <remarks>Represents an alternative production in the parser.</remarks>
     */
    public class a_StructureElementInitialization : SpecializedProduction, i_StructureElementInitialization
    {
        public a_StructureElementInitialization(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public t_Identifier Identifier {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_Identifier) GetChildAt(elementIndices[0]);
                }
                return null;
            }
        }
        
        public t_Assign Assign {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (t_Assign) GetChildAt(elementIndices[1]);
                }
                return null;
            }
        }
        
        public i_ArrayInitialization ArrayInitialization {
            get {
                if (elementIndices[2] < elementIndices[3]) {
                    return (i_ArrayInitialization) GetChildAt(elementIndices[2]);
                }
                return null;
            }
        }
        
        /// <summary>
        /// Casts to the concrete a_ArrayInitialization class, so a child that implements
        /// i_ArrayInitialization through another class throws InvalidCastException. Use
        /// ArrayInitialization to avoid that.
        /// </summary>
        public a_ArrayInitialization ArrayInitializationDirect {
            get {
                if (elementIndices[2] < elementIndices[3]) {
                    return (a_ArrayInitialization) GetChildAt(elementIndices[2]);
                }
                return null;
            }
        }
        
        /// <summary>
        /// Makes a fresh node on the same alternative and passes it to CloneTo before returning it.
        /// </summary>
        public override Node Clone() {
            a_StructureElementInitialization n = new a_StructureElementInitialization(Alternative);
            CloneTo(n);
            return n;
        }
    }
}
