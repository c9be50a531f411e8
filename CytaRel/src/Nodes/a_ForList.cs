/*
 * Typed node for an alternative whose children are, in order: an expression, a to-keyword token,
 * an expression and a ForList_S0 child. Each getter finds its element through two consecutive
 * elementIndices entries and returns null when that slot's range is empty. The Direct getters
 * return the same child, cast to the concrete a_ class instead of the interface.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    /**
     * <remarks>Represents an alternative production in the parser.</remarks>
     */
    public class a_ForList : SpecializedProduction, i_ForList
    {
        public a_ForList(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public i_Expression Expression1 {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (i_Expression) GetChildAt(elementIndices[0]);
                }
                return null;
            }
        }
        
        /// <summary>
        /// The cast to a_Expression throws InvalidCastException if the child is some other
        /// i_Expression implementation, such as a wrapper production.
        /// </summary>
        public a_Expression Expression1Direct {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (a_Expression) GetChildAt(elementIndices[0]);
                }
                return null;
            }
        }
        
        public t_StringTo StringTo {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (t_StringTo) GetChildAt(elementIndices[1]);
                }
                return null;
            }
        }
        
        public i_Expression Expression2 {
            get {
                if (elementIndices[2] < elementIndices[3]) {
                    return (i_Expression) GetChildAt(elementIndices[2]);
                }
                return null;
            }
        }
        
        public a_Expression Expression2Direct {
            get {
                if (elementIndices[2] < elementIndices[3]) {
                    return (a_Expression) GetChildAt(elementIndices[2]);
                }
                return null;
            }
        }
        
        /// <summary>
        /// Reads entries 3 and 4, so elementIndices needs at least five entries for this
        /// alternative.
        /// </summary>
        public i_ForList_S0 ForList_S0 {
            get {
                if (elementIndices[3] < elementIndices[4]) {
                    return (i_ForList_S0) GetChildAt(elementIndices[3]);
                }
                return null;
            }
        }
        
        public a_ForList_S0 ForList_S0Direct {
            get {
                if (elementIndices[3] < elementIndices[4]) {
                    return (a_ForList_S0) GetChildAt(elementIndices[3]);
                }
                return null;
            }
        }
        
        /// <summary>
        /// Creates a fresh node on the same alternative, then hands it to CloneTo before returning
        /// it.
        /// </summary>
        public override Node Clone() {
            a_ForList n = new a_ForList(Alternative);
            CloneTo(n);
            return n;
        }
    }
}
