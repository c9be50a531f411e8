/*
 * Wraps one parsed case-list element and exposes its three parts as typed properties that can each
 * be absent. Part k owns the children from elementIndices[k] up to, but not including,
 * elementIndices[k+1]. A getter returns the child at the start of that range, or null when the
 * range is empty. The plain getters cast to an interface type and the Direct getters cast to the
 * node class where one is named. Clone rebuilds the node from the same alternative.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the a_CaseListElement_A2 alternative.
     */
    public class a_CaseListElement_A2 : SpecializedProduction, i_CaseListElement, i_CaseList {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public a_CaseListElement_A2(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Part 0: if elementIndices begins 0, 1, 1, the child at index 0 is returned. If the first
        /// two entries were equal, this part is absent and the getter gives null.
        /// </summary>
        public i_CaseListElement_A2_S0 CaseListElement_A2_S0 {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (i_CaseListElement_A2_S0)GetChildAt(elementIndices[0]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Casts to the same interface as CaseListElement_A2_S0, so both getters return the same
        /// object.
        /// </summary>
        public i_CaseListElement_A2_S0 CaseListElement_A2_S0Direct {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (i_CaseListElement_A2_S0)GetChildAt(elementIndices[0]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Part 1 is present only when elementIndices[1] is below elementIndices[2]. With 0, 1, 1
        /// it is empty and the getter returns null.
        /// </summary>
        public i_BitStringLiteral BitStringLiteral {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_BitStringLiteral)GetChildAt(elementIndices[1]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// The cast to a_BitStringLiteral throws InvalidCastException if the child implements
        /// i_BitStringLiteral through any other class.
        /// </summary>
        public a_BitStringLiteral BitStringLiteralDirect {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (a_BitStringLiteral)GetChildAt(elementIndices[1]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Part 2 reads the boundary pair at elementIndices[2] and [3], so the array needs at least
        /// four entries.
        /// </summary>
        public i_CaseListElement_A2_S1 CaseListElement_A2_S1 {
            get {
                if (elementIndices[2] < elementIndices[3]) {
                    return (i_CaseListElement_A2_S1)GetChildAt(elementIndices[2]);
                }else {
                    return null;
                }
            }
        }

        public a_CaseListElement_A2_S1 CaseListElement_A2_S1Direct {
            get {
                if (elementIndices[2] < elementIndices[3]) {
                    return (a_CaseListElement_A2_S1)GetChildAt(elementIndices[2]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Creating a fresh a_CaseListElement_A2 keeps the copy's runtime type, so these typed
        /// getters and casts still work on it. CloneTo(n) then fills it in.
        /// </summary>
        public override Node Clone() {
            a_CaseListElement_A2 n = new a_CaseListElement_A2(Alternative);
            CloneTo(n);
            return n;
        }

    }

}
