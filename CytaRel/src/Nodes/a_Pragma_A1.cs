using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the a_Pragma_A1 alternative.
     */
    public class a_Pragma_A1 : SpecializedProduction, i_Pragma, i_TopLevelElement, i_Start {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public a_Pragma_A1(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Slot 0 is the start token. If the first two boundaries are equal, this returns null.
        /// </summary>
        public t_PragmaStart PragmaStart {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_PragmaStart)GetChildAt(elementIndices[0]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// The first identifier is in slot 1 and the second in slot 3. The numeric suffix follows
        /// slot order.
        /// </summary>
        public t_Identifier Identifier1 {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (t_Identifier)GetChildAt(elementIndices[1]);
                }else {
                    return null;
                }
            }
        }

        public t_Assign Assign {
            get {
                if (elementIndices[2] < elementIndices[3]) {
                    return (t_Assign)GetChildAt(elementIndices[2]);
                }else {
                    return null;
                }
            }
        }

        public t_Identifier Identifier2 {
            get {
                if (elementIndices[3] < elementIndices[4]) {
                    return (t_Identifier)GetChildAt(elementIndices[3]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Index is relative to the slot. If elementIndices[4] is 4 and [5] is 7, indices 0 to 2
        /// give children 4 to 6, and index 3 gives null.
        /// </summary>
        public i_Pragma_A1_S0 Pragma_A1_S0(int index) {
            if (elementIndices[4] + index < elementIndices[5]) {
                return (i_Pragma_A1_S0)GetChildAt(elementIndices[4] + index);
            }else {
                return null;
            }
        }

        /// <summary>
        /// Copies every child from elementIndices[4] up to elementIndices[5] into a new list on
        /// each call. An empty slot yields an empty list, not null.
        /// </summary>
        public List<i_Pragma_A1_S0> Pragma_A1_S0List {
            get {
                List<i_Pragma_A1_S0> n = new List<i_Pragma_A1_S0>() ;
                for(int x = elementIndices[4] ; x< elementIndices[5] ; x++) {
                    n.Add((i_Pragma_A1_S0)GetChildAt(x));
                }
                return n;
            }
        }

        public i_Pragma_A1_S0 Pragma_A1_S0Direct(int index) {
            if (elementIndices[4] + index < elementIndices[5]) {
                return (i_Pragma_A1_S0)GetChildAt(elementIndices[4] + index);
            }else {
                return null;
            }
        }

        public List<i_Pragma_A1_S0> Pragma_A1_S0DirectList {
            get {
                List<i_Pragma_A1_S0> n = new List<i_Pragma_A1_S0>() ;
                for(int x = elementIndices[4] ; x< elementIndices[5] ; x++) {
                    n.Add((i_Pragma_A1_S0)GetChildAt(x));
                }
                return n;
            }
        }

        /// <summary>
        /// Slot 5 starts where slot 4 ends. If elementIndices[5] is 7 and [6] is 9, indices 0 and 1
        /// return children 7 and 8.
        /// </summary>
        public i_PragmaAttribute PragmaAttribute(int index) {
            if (elementIndices[5] + index < elementIndices[6]) {
                return (i_PragmaAttribute)GetChildAt(elementIndices[5] + index);
            }else {
                return null;
            }
        }

        /// <summary>
        /// Each call builds a new list. The cast throws if any child in the range is not an
        /// i_PragmaAttribute.
        /// </summary>
        public List<i_PragmaAttribute> PragmaAttributeList {
            get {
                List<i_PragmaAttribute> n = new List<i_PragmaAttribute>() ;
                for(int x = elementIndices[5] ; x< elementIndices[6] ; x++) {
                    n.Add((i_PragmaAttribute)GetChildAt(x));
                }
                return n;
            }
        }

        /// <summary>
        /// Casts to a_PragmaAttribute, which throws for a child implementing i_PragmaAttribute
        /// through another class.
        /// </summary>
        public a_PragmaAttribute PragmaAttributeDirect(int index) {
            if (elementIndices[5] + index < elementIndices[6]) {
                return (a_PragmaAttribute)GetChildAt(elementIndices[5] + index);
            }else {
                return null;
            }
        }

        /// <summary>
        /// Typed to a_PragmaAttribute. The loop stops at elementIndices[6], so the end token is
        /// never included.
        /// </summary>
        public List<a_PragmaAttribute> PragmaAttributeDirectList {
            get {
                List<a_PragmaAttribute> n = new List<a_PragmaAttribute>() ;
                for(int x = elementIndices[5] ; x< elementIndices[6] ; x++) {
                    n.Add((a_PragmaAttribute)GetChildAt(x));
                }
                return n;
            }
        }

        /// <summary>
        /// The end token's slot uses elementIndices[6] and [7], so the array holds eight
        /// boundaries.
        /// </summary>
        public t_PragmaEnd PragmaEnd {
            get {
                if (elementIndices[6] < elementIndices[7]) {
                    return (t_PragmaEnd)GetChildAt(elementIndices[6]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Keeps the copy an a_Pragma_A1 so the slot-based getters still apply, then CloneTo(n)
        /// completes it.
        /// </summary>
        public override Node Clone() {
            a_Pragma_A1 n = new a_Pragma_A1(Alternative);
            CloneTo(n);
            return n;
        }

    }

}
