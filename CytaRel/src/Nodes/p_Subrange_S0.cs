using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'p_Subrange_S0'.
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_Subrange_S0'.
    /// 
    /// </summary>
    public class p_Subrange_S0 : SpecializedProduction, i_Subrange_S0
    {

        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        /// 
        public p_Subrange_S0(ProductionPatternAlternative alt) : base(alt) 
        {
        }   

        /// <summary>
        /// The content of this node.
        /// </summary>
        /// 
        public i_Subrange_S0 Content
        {
            get
            {
        	    // The subrange part sits at child 0; a mismatched child type makes the cast throw
        	    // rather than return null.
        	    return (i_Subrange_S0)GetChildAt(0);
            }
        }
    }
}
