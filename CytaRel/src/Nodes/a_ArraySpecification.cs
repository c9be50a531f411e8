/*
 * Wraps an array specification production as a typed node with seven child slots in order: the
 * array keyword token, left bracket, a Subrange, zero or more repeated ArraySpecification_S0
 * elements, right bracket, the of keyword token and the element TypeSpec. Slot k covers children
 * from elementIndices[k] up to, but not including, elementIndices[k+1], so a slot is empty when
 * the two entries are equal. Single-element getters return null for an empty slot, and the
 * repeated slot is read either by position or as a list. Because this class itself implements
 * i_TypeSpec, an array specification can serve as the element type of another one.
 */
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    public class a_ArraySpecification : SpecializedProduction, i_ArraySpecification, i_TypeSpec {

        public a_ArraySpecification(ProductionPatternAlternative alt) 
            : base(alt) {
        }

        /// <summary>
        /// An empty slot 0 yields null rather than some other child.
        /// </summary>
        public t_StringArray StringArray {
            get {
                if (this.elementIndices[0] < this.elementIndices[1]) {
                    return (t_StringArray)this.GetChildAt(this.elementIndices[0]);
                }
                return null;
            }
        }

        public t_Lbracket Lbracket {
            get {
                if (this.elementIndices[1] < this.elementIndices[2]) {
                    return (t_Lbracket)this.GetChildAt(this.elementIndices[1]);
                }
                return null;
            }
        }

        public i_Subrange Subrange {
            get {
                if (this.elementIndices[2] < this.elementIndices[3]) {
                    return (i_Subrange)this.GetChildAt(this.elementIndices[2]);
                }
                return null;
            }
        }

        public a_Subrange SubrangeDirect {
            get {
                if (this.elementIndices[2] < this.elementIndices[3]) {
                    return (a_Subrange)this.GetChildAt(this.elementIndices[2]);
                }
                return null;
            }
        }

        /// <summary>
        /// Positions are relative to slot 3's start: with elementIndices[3] = 4 and
        /// elementIndices[4] = 6, index 0 returns child 4, index 1 returns child 5, and index 2
        /// fails the bound check and returns null.
        /// </summary>
        public i_ArraySpecification_S0 ArraySpecification_S0(int index) {
            if (this.elementIndices[3] + index < this.elementIndices[4]) {
                return (i_ArraySpecification_S0)this.GetChildAt(this.elementIndices[3] + index);
            }
            return null;
        }

        /// <summary>
        /// Builds a new list on every read, containing each child in slot 3 in order; an empty slot
        /// gives an empty list, never null.
        /// </summary>
        public List<i_ArraySpecification_S0> ArraySpecification_S0List {
            get {
                List<i_ArraySpecification_S0> lst = new List<i_ArraySpecification_S0>();
                for (int i = this.elementIndices[3]; i < this.elementIndices[4]; i++) {
                    lst.Add((i_ArraySpecification_S0)this.GetChildAt(i));
                }
                return lst;
            }
        }

        /// <summary>
        /// Uses the same bound check as ArraySpecification_S0, but the cast to the concrete
        /// a_ArraySpecification_S0 throws if the child at that position is of another class.
        /// </summary>
        public a_ArraySpecification_S0 ArraySpecification_S0Direct(int index) {
            if (this.elementIndices[3] + index < this.elementIndices[4]) {
                return (a_ArraySpecification_S0)this.GetChildAt(this.elementIndices[3] + index);
            }
            return null;
        }

        /// <summary>
        /// Also returns a fresh list on every read, so changes to it do not affect the node's
        /// children.
        /// </summary>
        public List<a_ArraySpecification_S0> ArraySpecification_S0DirectList {
            get {
                List<a_ArraySpecification_S0> lst = new List<a_ArraySpecification_S0>();
                for (int i = this.elementIndices[3]; i < this.elementIndices[4]; i++) {
                    lst.Add((a_ArraySpecification_S0)this.GetChildAt(i));
                }
                return lst;
            }
        }

        public t_Rbracket Rbracket {
            get {
                if (this.elementIndices[4] < this.elementIndices[5]) {
                    return (t_Rbracket)this.GetChildAt(this.elementIndices[4]);
                }
                return null;
            }
        }

        public t_StringOf StringOf {
            get {
                if (this.elementIndices[5] < this.elementIndices[6]) {
                    return (t_StringOf)this.GetChildAt(this.elementIndices[5]);
                }
                return null;
            }
        }

        /// <summary>
        /// The element type sits in slot 6 and may be another a_ArraySpecification, which nests
        /// arrays.
        /// </summary>
        public i_TypeSpec TypeSpec {
            get {
                if (this.elementIndices[6] < this.elementIndices[7]) {
                    return (i_TypeSpec)this.GetChildAt(this.elementIndices[6]);
                }
                return null;
            }
        }

        /// <summary>
        /// Uses the same bound check and cast as TypeSpec, so both getters return the same child.
        /// </summary>
        public i_TypeSpec TypeSpecDirect {
            get {
                if (this.elementIndices[6] < this.elementIndices[7]) {
                    return (i_TypeSpec)this.GetChildAt(this.elementIndices[6]);
                }
                return null;
            }
        }

        /// <summary>
        /// Creates a node of this same class on the same Alternative and passes it to CloneTo.
        /// </summary>
        public override Node Clone() {
            a_ArraySpecification n = new a_ArraySpecification(this.Alternative);
            this.CloneTo(n);
            return n;
        }
    }
}
