using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'p_TypeSpec'.
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_TypeSpec'.
    /// 
    /// </summary>
    public class p_TypeSpec : SpecializedProduction, i_TypeSpec
    {

        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        /// 
        public p_TypeSpec(ProductionPatternAlternative alt) : base(alt) 
        {
        }   

        /// <summary>
        /// The content of this node.
        /// </summary>
        /// 
        public i_TypeSpec Content
        {
            get
            {
        	    // The wrapped type specification is child 0; a child of another type makes the
        	    // cast throw rather than return null.
        	    return (i_TypeSpec)GetChildAt(0);
            }
        }
    }
}
