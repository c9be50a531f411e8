/*
 * Typed node for an alternative made of one IlStatement followed by a run of zero or more further
 * IlStatement children. Slot 0 holds the first statement. The children between elementIndices[1]
 * and elementIndices[2] form the repeated run, which can be read one at a time by index or all at
 * once as a list.
 */
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    /**
     * <remarks>Represents an alternative production in the parser.</remarks>
     */
    public class a_InstructionList : SpecializedProduction, i_InstructionList
    {
        public a_InstructionList(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public i_IlStatement IlStatement1 {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (i_IlStatement) GetChildAt(elementIndices[0]);
                }
                return null;
            }
        }
        
        /// <summary>
        /// Identical to IlStatement1: both cast to the i_IlStatement interface.
        /// </summary>
        public i_IlStatement IlStatement1Direct {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (i_IlStatement) GetChildAt(elementIndices[0]);
                }
                return null;
            }
        }
        
        /// <summary>
        /// Index 0 is the first child of the run. With bounds 1 and 4, index 2 returns child 3 and
        /// index 3 returns null.
        /// </summary>
        public i_IlStatement IlStatement2(int index) {
            if (elementIndices[1] + index < elementIndices[2]) {
                return (i_IlStatement) GetChildAt(elementIndices[1] + index);
            }
            return null;
        }
        
        /// <summary>
        /// Builds a new list on every call by walking the run's child positions in order. An empty
        /// run yields an empty list, never null.
        /// </summary>
        public System.Collections.Generic.List<i_IlStatement> IlStatement2List {
            get {
                System.Collections.Generic.List<i_IlStatement> n = new System.Collections.Generic.List<i_IlStatement>();
                for (int x = elementIndices[1]; x < elementIndices[2]; x++) {
                    n.Add((i_IlStatement) GetChildAt(x));
                }
                return n;
            }
        }
        
        public i_IlStatement IlStatement2Direct(int index) {
            if (elementIndices[1] + index < elementIndices[2]) {
                return (i_IlStatement) GetChildAt(elementIndices[1] + index);
            }
            return null;
        }
        
        public System.Collections.Generic.List<i_IlStatement> IlStatement2DirectList {
            get {
                System.Collections.Generic.List<i_IlStatement> n = new System.Collections.Generic.List<i_IlStatement>();
                for (int x = elementIndices[1]; x < elementIndices[2]; x++) {
                    n.Add((i_IlStatement) GetChildAt(x));
                }
                return n;
            }
        }
        
        public override Node Clone() {
            a_InstructionList n = new a_InstructionList(Alternative);
            CloneTo(n);
            return n;
        }
    }
}
