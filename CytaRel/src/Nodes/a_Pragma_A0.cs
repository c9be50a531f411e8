using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the a_Pragma_A0 alternative.
     */
    public class a_Pragma_A0 : SpecializedProduction, i_Pragma, i_TopLevelElement, i_Start {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public a_Pragma_A0(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Slot 0. With boundaries 0, 1, 2, 3, 4, 5 each slot holds exactly one child and this
        /// returns child 0.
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

        public t_Identifier Identifier {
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

        /// <summary>
        /// Slot 3. With boundaries 0, 1, 2, 3, 3, 4 the constant slot is empty, so this returns
        /// null.
        /// </summary>
        public i_Constant Constant {
            get {
                if (elementIndices[3] < elementIndices[4]) {
                    return (i_Constant)GetChildAt(elementIndices[3]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Casts to i_Constant just like Constant, so both return the same child.
        /// </summary>
        public i_Constant ConstantDirect {
            get {
                if (elementIndices[3] < elementIndices[4]) {
                    return (i_Constant)GetChildAt(elementIndices[3]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Reads the last boundary pair, elementIndices[4] and [5]. It returns null if the end slot
        /// is empty.
        /// </summary>
        public t_PragmaEnd PragmaEnd {
            get {
                if (elementIndices[4] < elementIndices[5]) {
                    return (t_PragmaEnd)GetChildAt(elementIndices[4]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Constructs the same class from the same Alternative so the copy keeps these accessors,
        /// then CloneTo(n) fills it.
        /// </summary>
        public override Node Clone() {
            a_Pragma_A0 n = new a_Pragma_A0(Alternative);
            CloneTo(n);
            return n;
        }

    }

}
