/* 
 * This file has been manually extended to include auxiliary methods for 
 * returning specific data.
 */
using System.Collections.Generic;

namespace CytaRel
{
    using PerCederberg.Grammatica.Runtime;
    using CytaRel.Nodes;
    
    /// <summary>
    /// Gives alternative A3 of a primary expression typed access to its parameter assignments, read
    /// from child slot 2 inside an a_PrimaryExpression_A3_S1 part. The elements have the same
    /// a_FbInvocation_S0_S0 type as in function block invocations, so the same ParamAssignment
    /// selector is reused. Clone keeps this subclass.
    /// </summary>
    public class Extended_a_PrimaryExpression_A3 : a_PrimaryExpression_A3
    {
        
        /// <summary>
        /// Both accessors pass this same slot, so the count and the list are read from the same
        /// place.
        /// </summary>
        private const int ParamAssignmentIndex = 2;
        
        public Extended_a_PrimaryExpression_A3(ProductionPatternAlternative alt) : 
                base(alt)
        {
        }
        
        public int ParamAssignmentCount
        {
            get
            {
                return this.Pattern_Ca_xaSDO_Count<i_ParamAssignment, a_FbInvocation_S0_S0, a_PrimaryExpression_A3_S1>(ParamAssignmentIndex);
            }
        }

        public List<i_ParamAssignment> AllParamAssignments
        {
            get
            {
                GetPart<i_ParamAssignment, a_FbInvocation_S0_S0> getPart = new GetPart<i_ParamAssignment, a_FbInvocation_S0_S0>(delegate (a_FbInvocation_S0_S0 x) {
                        return x.ParamAssignment;
                    });
                return this.Pattern_Ca_xaSDO_All<i_ParamAssignment, a_FbInvocation_S0_S0, a_PrimaryExpression_A3_S1>(ParamAssignmentIndex, getPart);
            }
        }

        /// <summary>
        /// A new instance of this subclass receives the contents through CloneTo, so a copy keeps
        /// these accessors.
        /// </summary>
        public override Node Clone()
        {
            Extended_a_PrimaryExpression_A3 clone = new Extended_a_PrimaryExpression_A3(this.Alternative);
            this.CloneTo(clone);
            return clone;
        }
    }
}
