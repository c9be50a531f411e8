using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'p_StructureElementInitialization'. It has been generated specifically
    /// from the grammar production named "Symbol" (at 570:3),
    /// that had the pattern:
    /// 
    /// <pre>
    ///     i_StructureInitialization_S0 = &lt;Symbol&gt;:i_StructureElementInitialization;    (at 570:4)
    /// </pre>
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_StructureElementInitialization', 'i_StructureInitialization_S0'.
    /// 
    /// </summary>
    public class p_StructureElementInitialization : SpecializedProduction, i_StructureElementInitialization, i_StructureInitialization_S0
    {

        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        /// 
        public p_StructureElementInitialization(ProductionPatternAlternative alt) : base(alt) 
        {
        }   

        /// <summary>
        /// The content of this node.
        /// </summary>
        /// 
        public i_StructureElementInitialization Content
        {
            get
            {
        	    // This node wraps a single symbol, so the element initialization is always child
        	    // 0; the cast throws if the child does not implement the interface.
        	    return (i_StructureElementInitialization)GetChildAt(0);
            }
        }
    }
}
