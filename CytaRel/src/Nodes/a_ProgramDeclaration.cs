/*
 * Wraps a program declaration: keyword, identifier, repeated variable-declaration blocks, a body
 * and a closing keyword. The children are split into consecutive slots, with slot k running from
 * elementIndices[k] up to elementIndices[k+1]. Single-child getters return the slot's first child
 * or null. The variable-declaration slot adds an index-based getter and list getters over its
 * whole range.
 */
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * Specialized production for the a_ProgramDeclaration alternative.
     */
    public class a_ProgramDeclaration : SpecializedProduction, i_ProgramDeclaration, i_TypeSpec, i_TopLevelElement, i_Start {

        /**
         * Creates a new production.
         *
         * @param alt the production alternative
         */
        public a_ProgramDeclaration(ProductionPatternAlternative alt) : base(alt) {
            // Do nothing
        }

        /// <summary>
        /// Slot 0. Equal values in elementIndices[0] and [1] make it return null.
        /// </summary>
        public t_StringProgram StringProgram {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_StringProgram)GetChildAt(elementIndices[0]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Slot 1. With boundaries 0, 1, 2 the identifier is child 1.
        /// </summary>
        public t_Identifier Identifier {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (t_Identifier)GetChildAt(elementIndices[1]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Counts from the start of slot 2. With elementIndices[2] = 2 and [3] = 5, indices 0 to 2
        /// reach children 2 to 4, and index 3 returns null.
        /// </summary>
        public i_VarDeclarations VarDeclarations(int index) {
            if (elementIndices[2] + index < elementIndices[3]) {
                return (i_VarDeclarations)GetChildAt(elementIndices[2] + index);
            }else {
                return null;
            }
        }

        /// <summary>
        /// Returns a new list per call, empty when the program declares no variable blocks.
        /// </summary>
        public List<i_VarDeclarations> VarDeclarationsList {
            get {
                List<i_VarDeclarations> n = new List<i_VarDeclarations>() ;
                for(int x = elementIndices[2] ; x< elementIndices[3] ; x++) {
                    n.Add((i_VarDeclarations)GetChildAt(x));
                }
                return n;
            }
        }

        /// <summary>
        /// Same range as VarDeclarations(index), but the cast to a_VarDeclarations throws for other
        /// i_VarDeclarations implementations.
        /// </summary>
        public a_VarDeclarations VarDeclarationsDirect(int index) {
            if (elementIndices[2] + index < elementIndices[3]) {
                return (a_VarDeclarations)GetChildAt(elementIndices[2] + index);
            }else {
                return null;
            }
        }

        /// <summary>
        /// Builds the concretely typed list over the same slot range as VarDeclarationsList.
        /// </summary>
        public List<a_VarDeclarations> VarDeclarationsDirectList {
            get {
                List<a_VarDeclarations> n = new List<a_VarDeclarations>() ;
                for(int x = elementIndices[2] ; x< elementIndices[3] ; x++) {
                    n.Add((a_VarDeclarations)GetChildAt(x));
                }
                return n;
            }
        }

        /// <summary>
        /// The body sits in slot 3. With boundaries 0, 1, 2, 5, 6 it is child 5.
        /// </summary>
        public i_FunctionBlockBody FunctionBlockBody {
            get {
                if (elementIndices[3] < elementIndices[4]) {
                    return (i_FunctionBlockBody)GetChildAt(elementIndices[3]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Casts to the same interface as FunctionBlockBody, so it returns the same child.
        /// </summary>
        public i_FunctionBlockBody FunctionBlockBodyDirect {
            get {
                if (elementIndices[3] < elementIndices[4]) {
                    return (i_FunctionBlockBody)GetChildAt(elementIndices[3]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Slot 4 is the closing keyword, bounded by elementIndices[4] and [5].
        /// </summary>
        public t_StringEndProgram StringEndProgram {
            get {
                if (elementIndices[4] < elementIndices[5]) {
                    return (t_StringEndProgram)GetChildAt(elementIndices[4]);
                }else {
                    return null;
                }
            }
        }

        /// <summary>
        /// Constructs another a_ProgramDeclaration from the same Alternative, then CloneTo(n) fills
        /// it.
        /// </summary>
        public override Node Clone() {
            a_ProgramDeclaration n = new a_ProgramDeclaration(Alternative);
            CloneTo(n);
            return n;
        }

    }

}
