/*
 * Wraps one array-initialization production and gives typed access to its children. Every accessor
 * reads the inherited elementIndices array and treats elementIndices[k] up to, but not including,
 * elementIndices[k+1] as the child positions of grammar slot k. Slot 0 is a single
 * initial-elements child and slot 1 is a run of repeated _S0 children. An empty range yields null
 * or an empty list rather than an exception.
 */
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel.Nodes {
    public class a_ArrayInitialization :
	    SpecializedProduction,
	    i_ArrayInitialization,
	    INode {
        public a_ArrayInitialization(
				ProductionPatternAlternative alt)
			: base(alt)
		{
		}

        /// <summary>
        /// Returns null when elementIndices[0] equals elementIndices[1]; otherwise casts the child
        /// at the start of slot 0.
        /// </summary>
        public i_ArrayInitialElements ArrayInitialElements
        {
            get
            {
                if (this.elementIndices[0] < this.elementIndices[1])
                    return (i_ArrayInitialElements)this.GetChildAt(this.elementIndices[0]);
                else
                    return null;
            }
        }
        public i_ArrayInitialElements ArrayInitialElementsDirect
        {
            get
            {
                if (this.elementIndices[0] < this.elementIndices[1])
                    return (i_ArrayInitialElements)this.GetChildAt(this.elementIndices[0]);
                else
                    return null;
            }
        }
        /// <summary>
        /// The index is relative to the start of slot 1. With elementIndices {0, 1, 4}, index 2
        /// reads child 3, and index 3 gives 1 + 3 = 4, which is not below 4, so the result is null.
        /// </summary>
        public i_ArrayInitialization_S0 ArrayInitialization_S0(int index)
        {
            if (this.elementIndices[1] + index < this.elementIndices[2])
                return (i_ArrayInitialization_S0)this.GetChildAt(this.elementIndices[1] + index);
            else
                return null;
        }
        /// <summary>
        /// A new list is built on each read, in child order, and an empty run gives an empty list
        /// rather than null.
        /// </summary>
        public System.Collections.Generic.List<i_ArrayInitialization_S0> ArrayInitialization_S0List
        {
            get
            {
                System.Collections.Generic.List<i_ArrayInitialization_S0> nodes = new System.Collections.Generic.List<i_ArrayInitialization_S0>();
                for (int i = this.elementIndices[1]; i < this.elementIndices[2]; i += 1) {
                    nodes.Add((i_ArrayInitialization_S0)this.GetChildAt(i));
                }
                return nodes;
            }
        }
        /// <summary>
        /// Uses the same bounds as ArrayInitialization_S0 but casts to the concrete class, so a
        /// child of another class throws InvalidCastException.
        /// </summary>
        public a_ArrayInitialization_S0 ArrayInitialization_S0Direct(int index)
        {
            if (this.elementIndices[1] + index < this.elementIndices[2])
                return (a_ArrayInitialization_S0)this.GetChildAt(this.elementIndices[1] + index);
            else
                return null;
        }
        public System.Collections.Generic.List<a_ArrayInitialization_S0> ArrayInitialization_S0DirectList
        {
            get
            {
                System.Collections.Generic.List<a_ArrayInitialization_S0> nodes = new System.Collections.Generic.List<a_ArrayInitialization_S0>();
                for (int i = this.elementIndices[1]; i < this.elementIndices[2]; i += 1) {
                    nodes.Add((a_ArrayInitialization_S0)this.GetChildAt(i));
                }
                return nodes;
            }
        }
        /// <summary>
        /// The copy starts as a new node over the same Alternative, and CloneTo fills in the rest.
        /// </summary>
        public override Node Clone()
		{
			a_ArrayInitialization c = new a_ArrayInitialization(
					this.Alternative);
			this.CloneTo(c);
			return c;
		}
    }
}
