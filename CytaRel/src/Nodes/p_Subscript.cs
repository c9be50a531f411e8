using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'p_Subscript'.
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_Subscript'.
    /// 
    /// </summary>
    public class p_Subscript : SpecializedProduction, i_Subscript
    {

        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        /// 
        public p_Subscript(ProductionPatternAlternative alt) : base(alt) 
        {
        }   

        /// <summary>
        /// The content of this node.
        /// </summary>
        /// 
        public i_Subscript Content
        {
            get
            {
        	    // Child 0 holds the subscript; the cast throws an invalid-cast exception if the
        	    // child has a different type.
        	    return (i_Subscript)GetChildAt(0);
            }
        }
    }
}
