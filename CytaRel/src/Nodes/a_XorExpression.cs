/*
 * Typed node for an alternative made of one AndExpression followed by a run of zero or more
 * XorExpression_S0 children. The AndExpression sits in slot 0. The children between
 * elementIndices[1] and elementIndices[2] form the run, which callers can read by index or as a
 * list, typed either by the interface or by the concrete a_ class.
 */
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    /**
     * <remarks>Represents an alternative production in the parser.</remarks>
     */
    public class a_XorExpression : SpecializedProduction, i_XorExpression
    {
        public a_XorExpression(ProductionPatternAlternative alt) : base(alt)
        {
        }
        
        public i_AndExpression AndExpression {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (i_AndExpression) GetChildAt(elementIndices[0]);
                }
                return null;
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the first child is an i_AndExpression of another class,
        /// such as a wrapper production.
        /// </summary>
        public a_AndExpression AndExpressionDirect {
            get {
                if (elementIndices[0] < elementIndices[1]) {
                    return (a_AndExpression) GetChildAt(elementIndices[0]);
                }
                return null;
            }
        }
        
        /// <summary>
        /// Index counts from the start of the run. With bounds 1 and 3, index 0 gives child 1,
        /// index 1 gives child 2, and index 2 gives null.
        /// </summary>
        public i_XorExpression_S0 XorExpression_S0(int index) {
            if (elementIndices[1] + index < elementIndices[2]) {
                return (i_XorExpression_S0) GetChildAt(elementIndices[1] + index);
            }
            return null;
        }
        
        public System.Collections.Generic.List<i_XorExpression_S0> XorExpression_S0List {
            get {
                System.Collections.Generic.List<i_XorExpression_S0> n = new System.Collections.Generic.List<i_XorExpression_S0>();
                for (int x = elementIndices[1]; x < elementIndices[2]; x++) {
                    n.Add((i_XorExpression_S0) GetChildAt(x));
                }
                return n;
            }
        }
        
        public a_XorExpression_S0 XorExpression_S0Direct(int index) {
            if (elementIndices[1] + index < elementIndices[2]) {
                return (a_XorExpression_S0) GetChildAt(elementIndices[1] + index);
            }
            return null;
        }
        
        /// <summary>
        /// Allocates a new list on each call. Every child in the run must be an a_XorExpression_S0,
        /// or the cast throws partway through.
        /// </summary>
        public System.Collections.Generic.List<a_XorExpression_S0> XorExpression_S0DirectList {
            get {
                System.Collections.Generic.List<a_XorExpression_S0> n = new System.Collections.Generic.List<a_XorExpression_S0>();
                for (int x = elementIndices[1]; x < elementIndices[2]; x++) {
                    n.Add((a_XorExpression_S0) GetChildAt(x));
                }
                return n;
            }
        }
        
        public override Node Clone() {
            a_XorExpression n = new a_XorExpression(Alternative);
            CloneTo(n);
            return n;
        }
    }
}
