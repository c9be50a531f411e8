using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'p_FbInvocation'.
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_FbInvocation'.
    /// 
    /// </summary>
    public class p_FbInvocation : SpecializedProduction, i_FbInvocation
    {

        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        /// 
        public p_FbInvocation(ProductionPatternAlternative alt) : base(alt) 
        {
        }   

        /// <summary>
        /// The content of this node.
        /// </summary>
        /// 
        public i_FbInvocation Content
        {
            get
            {
        	    // The invocation is child 0; the cast throws an invalid-cast exception rather than
        	    // returning null on a mismatch.
        	    return (i_FbInvocation)GetChildAt(0);
            }
        }
    }
}
