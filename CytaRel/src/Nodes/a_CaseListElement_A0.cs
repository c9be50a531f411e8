/*
 * Exposes the children of one case-list element production through properties that each look up a
 * slot in the inherited elementIndices array. Slot k occupies child positions elementIndices[k] up
 * to, but not including, elementIndices[k+1]. Slot 0 is an _S0 part, slot 1 a t_Identifier token
 * and slot 2 an _S1 part. A slot whose range is empty reads as null.
 */
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel.Nodes {
    public class a_CaseListElement_A0 :
	    SpecializedProduction,
	    i_CaseListElement,
	    i_CaseList,
	    INode {
        public a_CaseListElement_A0(
				ProductionPatternAlternative alt)
			: base(alt)
		{
		}

        /// <summary>
        /// Returns the first child of slot 0, or null when that slot's range is empty.
        /// </summary>
        public i_CaseListElement_A0_S0 CaseListElement_A0_S0
        {
            get
            {
                if (this.elementIndices[0] < this.elementIndices[1])
                    return (i_CaseListElement_A0_S0)this.GetChildAt(this.elementIndices[0]);
                else
                    return null;
            }
        }
        public i_CaseListElement_A0_S0 CaseListElement_A0_S0Direct
        {
            get
            {
                if (this.elementIndices[0] < this.elementIndices[1])
                    return (i_CaseListElement_A0_S0)this.GetChildAt(this.elementIndices[0]);
                else
                    return null;
            }
        }
        /// <summary>
        /// With elementIndices {0, 0, 1, 2}, slot 0 is empty, so CaseListElement_A0_S0 is null and
        /// Identifier is child 0.
        /// </summary>
        public t_Identifier Identifier
        {
            get
            {
                if (this.elementIndices[1] < this.elementIndices[2])
                    return (t_Identifier)this.GetChildAt(this.elementIndices[1]);
                else
                    return null;
            }
        }
        public i_CaseListElement_A0_S1 CaseListElement_A0_S1
        {
            get
            {
                if (this.elementIndices[2] < this.elementIndices[3])
                    return (i_CaseListElement_A0_S1)this.GetChildAt(this.elementIndices[2]);
                else
                    return null;
            }
        }
        public a_CaseListElement_A2_S1 CaseListElement_A2_S1Direct
        {
            get
            {
                if (this.elementIndices[2] < this.elementIndices[3])
                    return (a_CaseListElement_A2_S1)this.GetChildAt(this.elementIndices[2]);
                else
                    return null;
            }
        }
        /// <summary>
        /// Builds a node over the same Alternative and lets CloneTo copy the rest into it.
        /// </summary>
        public override Node Clone()
		{
			a_CaseListElement_A0 c = new a_CaseListElement_A0(
					this.Alternative);
			this.CloneTo(c);
			return c;
		}
    }
}
