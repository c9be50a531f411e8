/*
 * Wraps a parsed production as a typed node with two child slots: an AndExpression_S0_S0 element,
 * then a Comparison. Each getter reads neighbouring elementIndices entries as a half-open child
 * range and returns null when that range is empty.
 */
using System;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes {
    public class a_AndExpression_S0 : SpecializedProduction, i_AndExpression_S0 {

        public a_AndExpression_S0(ProductionPatternAlternative alt) 
            : base(alt) {
        }

        /// <summary>
        /// With elementIndices {0, 1, 2} this returns child 0; with {0, 0, 1} the range is empty
        /// and it returns null.
        /// </summary>
        public i_AndExpression_S0_S0 AndExpression_S0_S0 {
            get {
                if (this.elementIndices[0] < this.elementIndices[1]) {
                    return (i_AndExpression_S0_S0)this.GetChildAt(this.elementIndices[0]);
                }
                return null;
            }
        }

        public i_AndExpression_S0_S0 AndExpression_S0_S0Direct {
            get {
                if (this.elementIndices[0] < this.elementIndices[1]) {
                    return (i_AndExpression_S0_S0)this.GetChildAt(this.elementIndices[0]);
                }
                return null;
            }
        }

        public i_Comparison Comparison {
            get {
                if (this.elementIndices[1] < this.elementIndices[2]) {
                    return (i_Comparison)this.GetChildAt(this.elementIndices[1]);
                }
                return null;
            }
        }

        /// <summary>
        /// A child that implements i_Comparison but is not an a_Comparison makes this cast throw
        /// InvalidCastException, while Comparison would return it.
        /// </summary>
        public a_Comparison ComparisonDirect {
            get {
                if (this.elementIndices[1] < this.elementIndices[2]) {
                    return (a_Comparison)this.GetChildAt(this.elementIndices[1]);
                }
                return null;
            }
        }

        /// <summary>
        /// Creates a node of this same class on the same Alternative and passes it to CloneTo.
        /// </summary>
        public override Node Clone() {
            a_AndExpression_S0 n = new a_AndExpression_S0(this.Alternative);
            this.CloneTo(n);
            return n;
        }
    }
}
