/*
 * Typed node for an alternative made of a SymbolicVariable child followed by a VarListElem_S0
 * child. Each element sits between two consecutive elementIndices entries, and an empty range
 * makes its getters return null. Each pair of plain and Direct getters reads the same child,
 * differing only in whether the cast is to the interface or the concrete class.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    /**
     * <remarks>Represents an alternative production in the parser.</remarks>
     */
    public class a_VarListElem : SpecializedProduction, i_VarListElem
    {
        public a_VarListElem(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public i_SymbolicVariable SymbolicVariable {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (i_SymbolicVariable) GetChildAt(elementIndices[0]);
                }
                return null;
            }
        }
        
        public a_SymbolicVariable SymbolicVariableDirect {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (a_SymbolicVariable) GetChildAt(elementIndices[0]);
                }
                return null;
            }
        }
        
        /// <summary>
        /// For example, entries {0,1,1} leave slot 1 empty, so this returns null while
        /// SymbolicVariable returns child 0.
        /// </summary>
        public i_VarListElem_S0 VarListElem_S0 {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_VarListElem_S0) GetChildAt(elementIndices[1]);
                }
                return null;
            }
        }
        
        public a_VarListElem_S0 VarListElem_S0Direct {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (a_VarListElem_S0) GetChildAt(elementIndices[1]);
                }
                return null;
            }
        }
        
        public override Node Clone() {
            a_VarListElem n = new a_VarListElem(Alternative);
            CloneTo(n);
            return n;
        }
    }
}
