using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'p_FbdNetwork'.
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_FbdNetwork'.
    /// 
    /// </summary>
    public class p_FbdNetwork : SpecializedProduction, i_FbdNetwork
    {

        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        /// 
        public p_FbdNetwork(ProductionPatternAlternative alt) : base(alt) 
        {
        }   

        /// <summary>
        /// The content of this node.
        /// </summary>
        /// 
        public i_FbdNetwork Content
        {
            get
            {
        	    // The network is child 0; a mismatched child type makes this cast throw.
        	    return (i_FbdNetwork)GetChildAt(0);
            }
        }
    }
}
