/*
 * Wraps a library declaration made of a start token and a file-name token. Each getter returns the
 * first child of its slot, as bounded by consecutive elementIndices entries, or null when the slot
 * is empty.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the a_LibraryDeclaration alternative.
     */
    public class a_LibraryDeclaration : SpecializedProduction, i_LibraryDeclaration, i_TopLevelElement, i_Start {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public a_LibraryDeclaration(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Slot 0 lies between elementIndices[0] and elementIndices[1]. If those are equal, no
        /// start token is present.
        /// </summary>
        public t_LibraryStart LibraryStart {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_LibraryStart)GetChildAt(elementIndices[0]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// With boundaries 0, 1, 2 the file-name token is child 1. A cast failure throws instead of
        /// returning null.
        /// </summary>
        public t_LibraryFilename LibraryFilename {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (t_LibraryFilename)GetChildAt(elementIndices[1]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// A new a_LibraryDeclaration built from the same Alternative gets its contents through
        /// CloneTo(n).
        /// </summary>
        public override Node Clone() {
            a_LibraryDeclaration n = new a_LibraryDeclaration(Alternative);
            CloneTo(n);
            return n;
        }

    }

}
