using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'p_FbdBoxTail'.
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_FbdBoxTail'.
    /// 
    /// </summary>
    public class p_FbdBoxTail : SpecializedProduction, i_FbdBoxTail
    {

        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        /// 
        public p_FbdBoxTail(ProductionPatternAlternative alt) : base(alt) 
        {
        }   

        /// <summary>
        /// The content of this node.
        /// </summary>
        /// 
        public i_FbdBoxTail Content
        {
            get
            {
        	    // The box tail is child 0; the cast throws if the child does not implement
        	    // i_FbdBoxTail.
        	    return (i_FbdBoxTail)GetChildAt(0);
            }
        }
    }
}
