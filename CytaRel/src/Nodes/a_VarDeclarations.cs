/*
 * Gives typed access to the children of a variable-declaration block parsed by the grammar rule
 * shown below. The rule has one class element, any number of option elements, any number of
 * declaration-and-semicolon groups, and an optional end token. Every accessor reads the inherited
 * elementIndices array as boundaries: grammar element k occupies the children from
 * elementIndices[k] up to, but not including, elementIndices[k+1]. An optional element is present
 * only when its range is non-empty, and repeated elements sit in consecutive children. Accessors
 * return null for absent elements instead of throwing.
 */
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    /**
     * <A_VarDeclarations> ::= <VarClass> [<VarOptions>]* [<VarDeclarations_S0>]* [<StringEndVar>]
     */
    public class a_VarDeclarations : SpecializedProduction, i_VarDeclarations, i_TopLevelElement, i_Start {
        /**
         * Creates a new production and assigns its alternative.
         *
         * @param alt the ProductionPatternAlternative that describes this production's elements
         * @throws ParserCreationException if the node didn't conform to its declaration
         */
        public a_VarDeclarations(ProductionPatternAlternative alt)
            : base(alt) {
        }


        public i_VarClass VarClass {
            get { return elementIndices[0] < elementIndices[1] ? (i_VarClass)GetChildAt(elementIndices[0]) : null; }
        }

        public i_VarClass VarClassDirect {
            get { return elementIndices[0] < elementIndices[1] ? (i_VarClass)GetChildAt(elementIndices[0]) : null; }
        }

        /// <summary>
        /// Example: with VarClass at child 0 and two options at children 1 and 2, elementIndices[1]
        /// is 1 and elementIndices[2] is 3. Index 1 then returns child 2, and index 2 returns null
        /// because 3 &lt; 3 fails.
        /// </summary>
        public i_VarOptions VarOptions(int index) {
            return elementIndices[1] + index < elementIndices[2] ? (i_VarOptions)GetChildAt(elementIndices[1] + index) : null;
        }

        /// <summary>
        /// A new list is built on each call, so adding to or removing from it leaves the tree
        /// unchanged. It is empty when no options were parsed.
        /// </summary>
        public List<i_VarOptions> VarOptionsList {
            get {
                var nodes = new List<i_VarOptions>();
                for (int i = elementIndices[1]; i < elementIndices[2]; i++) {
                    nodes.Add((i_VarOptions)GetChildAt(i));
                }
                return nodes;
            }
        }

        public i_VarOptions VarOptionsDirect(int index) {
            return elementIndices[1] + index < elementIndices[2] ? (i_VarOptions)GetChildAt(elementIndices[1] + index) : null;
        }

        /// <summary>
        /// Uses the same range and the same interface cast as VarOptionsList, so both give the same
        /// nodes.
        /// </summary>
        public List<i_VarOptions> VarOptionsDirectList {
            get {
                var nodes = new List<i_VarOptions>();
                for (int i = elementIndices[1]; i < elementIndices[2]; i++) {
                    nodes.Add((i_VarOptions)GetChildAt(i));
                }
                return nodes;
            }
        }

        /// <summary>
        /// The index counts from the first declaration group, not from the first child of this
        /// node.
        /// </summary>
        public i_VarDeclarations_S0 VarDeclarations_S0(int index) {
            return elementIndices[2] + index < elementIndices[3] ? (i_VarDeclarations_S0)GetChildAt(elementIndices[2] + index) : null;
        }

        public List<i_VarDeclarations_S0> VarDeclarations_S0List {
            get {
                var nodes = new List<i_VarDeclarations_S0>();
                for (int i = elementIndices[2]; i < elementIndices[3]; i++) {
                    nodes.Add((i_VarDeclarations_S0)GetChildAt(i));
                }
                return nodes;
            }
        }

        public a_VarDeclarations_S0 VarDeclarations_S0Direct(int index) {
            return elementIndices[2] + index < elementIndices[3] ? (a_VarDeclarations_S0)GetChildAt(elementIndices[2] + index) : null;
        }

        /// <summary>
        /// Each child is cast to the concrete a_VarDeclarations_S0. A child of another class
        /// implementing i_VarDeclarations_S0 would throw InvalidCastException here, while
        /// VarDeclarations_S0List would accept it.
        /// </summary>
        public List<a_VarDeclarations_S0> VarDeclarations_S0DirectList {
            get {
                var nodes = new List<a_VarDeclarations_S0>();
                for (int i = elementIndices[2]; i < elementIndices[3]; i++) {
                    nodes.Add((a_VarDeclarations_S0)GetChildAt(i));
                }
                return nodes;
            }
        }

        /// <summary>
        /// Reads the fourth boundary pair, so it is null when the block ends without this token.
        /// </summary>
        public t_StringEndVar StringEndVar {
            get { return elementIndices[3] < elementIndices[4] ? (t_StringEndVar)GetChildAt(elementIndices[3]) : null; }
        }


        /**
         * Creates a new copy of this node and all its child nodes. The
         * copied node will have no parent node assigned.
         *
         * @return the copied node
         */
        public override Node Clone() {
            // Passing Alternative ties the copy to the same grammar alternative as this node.
            var n = new a_VarDeclarations(Alternative);
            CloneTo(n);
            return n;
        }
    }
}
