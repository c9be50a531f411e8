/*
 * Exposes the two parts of a range end, each an interface-typed child found through the inherited
 * elementIndices array. Slot 0 spans children elementIndices[0] up to elementIndices[1], and slot
 * 1 spans elementIndices[1] up to elementIndices[2]. An empty span reads as null.
 */
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel.Nodes {
    public class a_RangeEnd :
	    SpecializedProduction,
	    i_RangeEnd,
	    INode {
        public a_RangeEnd(
				ProductionPatternAlternative alt)
			: base(alt)
		{
		}

        public i_RangeEnd_S0 RangeEnd_S0
        {
            get
            {
                if (this.elementIndices[0] < this.elementIndices[1])
                    return (i_RangeEnd_S0)this.GetChildAt(this.elementIndices[0]);
                else
                    return null;
            }
        }
        /// <summary>
        /// Identical to RangeEnd_S0, because both cast only to the interface and never to a
        /// concrete class.
        /// </summary>
        public i_RangeEnd_S0 RangeEnd_S0Direct
        {
            get
            {
                if (this.elementIndices[0] < this.elementIndices[1])
                    return (i_RangeEnd_S0)this.GetChildAt(this.elementIndices[0]);
                else
                    return null;
            }
        }
        /// <summary>
        /// With elementIndices {0, 0, 1}, RangeEnd_S0 is null and this property returns child 0.
        /// </summary>
        public i_RangeEnd_S1 RangeEnd_S1
        {
            get
            {
                if (this.elementIndices[1] < this.elementIndices[2])
                    return (i_RangeEnd_S1)this.GetChildAt(this.elementIndices[1]);
                else
                    return null;
            }
        }
        public i_RangeEnd_S1 RangeEnd_S1Direct
        {
            get
            {
                if (this.elementIndices[1] < this.elementIndices[2])
                    return (i_RangeEnd_S1)this.GetChildAt(this.elementIndices[1]);
                else
                    return null;
            }
        }
        /// <summary>
        /// The copy uses the same Alternative, and CloneTo copies its contents.
        /// </summary>
        public override Node Clone()
		{
			a_RangeEnd c = new a_RangeEnd(
					this.Alternative);
			this.CloneTo(c);
			return c;
		}
    }
}
