using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'p_FunctionBlockDiagram'. It has been generated specifically
    /// from the grammar production named "Symbol" (at 122:3),
    /// that had the pattern:
    /// 
    /// <pre>
    ///     i_FunctionBody = &lt;Symbol&gt;:i_FunctionBlockDiagram;    (at 122:3)
    /// </pre>
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_FunctionBlockDiagram', 'i_FunctionBody', 'i_FunctionBlockBody'.
    /// 
    /// </summary>
    public class p_FunctionBlockDiagram : SpecializedProduction, i_FunctionBlockDiagram, i_FunctionBody, i_FunctionBlockBody
    {

        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        /// 
        public p_FunctionBlockDiagram(ProductionPatternAlternative alt) : base(alt) 
        {
        }   

        /// <summary>
        /// The content of this node.
        /// </summary>
        /// 
        public i_FunctionBlockDiagram Content
        {
            get
            {
        	    // The diagram is the single wrapped child at index 0; the cast throws if that
        	    // child does not implement i_FunctionBlockDiagram.
        	    return (i_FunctionBlockDiagram)GetChildAt(0);
            }
        }
    }
}
