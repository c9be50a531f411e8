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
    /// Gives an a_FbInvocation node typed access to its parameter assignments, as a count and as a
    /// list. Both are read from child slot 1 through helpers inherited from the base, and each list
    /// entry is the ParamAssignment of an a_FbInvocation_S0_S0 element. Clone keeps this subclass
    /// on copies.
    /// </summary>
    public class Extended_a_FbInvocation : a_FbInvocation
    {
        
        /// <summary>
        /// Both accessors pass this same slot, so the count and the list are read from the same
        /// place.
        /// </summary>
        private const int ParamAssignmentIndex = 1;
        
        public Extended_a_FbInvocation(ProductionPatternAlternative alt) : 
                base(alt)
        {
        }
        
        public int ParamAssignmentCount
        {
            get
            {
                return this.Pattern_Ca_xaSDO_Count<i_ParamAssignment, a_FbInvocation_S0_S0, a_FbInvocation_S0>(ParamAssignmentIndex);
            }
        }
        
        public List<i_ParamAssignment> AllParamAssignments
        {
            get
            {
                GetPart<i_ParamAssignment, a_FbInvocation_S0_S0> getPart = new GetPart<i_ParamAssignment, a_FbInvocation_S0_S0>(delegate (a_FbInvocation_S0_S0 x) {
                        return x.ParamAssignment;
                    });
                return this.Pattern_Ca_xaSDO_All<i_ParamAssignment, a_FbInvocation_S0_S0, a_FbInvocation_S0>(ParamAssignmentIndex, getPart);
            }
        }
        
        /// <summary>
        /// Builds a new instance of this subclass from the same alternative and lets CloneTo copy
        /// the contents, so a copy keeps the accessors above.
        /// </summary>
        public override Node Clone()
        {
            Extended_a_FbInvocation clone = new Extended_a_FbInvocation(this.Alternative);
            this.CloneTo(clone);
            return clone;
        }
    }
}
