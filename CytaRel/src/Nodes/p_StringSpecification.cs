using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'p_StringSpecification'. It has been generated specifically
    /// from the grammar production named "Symbol" (at 983:3),
    /// that had the pattern:
    /// 
    /// <pre>
    ///     i_TypeSpec = &lt;Symbol&gt;:i_StringSpecification;    (at 983:4)
    /// </pre>
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_StringSpecification', 'i_TypeSpec'.
    /// 
    /// </summary>
    public class p_StringSpecification : SpecializedProduction, i_StringSpecification, i_TypeSpec
    {

        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        /// 
        public p_StringSpecification(ProductionPatternAlternative alt) : base(alt) 
        {
        }   

        /// <summary>
        /// The content of this node.
        /// </summary>
        /// 
        public i_StringSpecification Content
        {
            get
            {
        	    // The production wraps one symbol, so the string specification is child 0; a child
        	    // of another type makes the cast throw.
        	    return (i_StringSpecification)GetChildAt(0);
            }
        }
    }
}
