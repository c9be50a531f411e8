using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'a_LdJump'. It has been generated specifically
    /// from the grammar production named "Symbol" (at 1647:3),
    /// that had the pattern:
    /// 
    /// <pre>
    ///     i_LdJump = &lt;Symbol&gt;:t_StringJump    (at 1661:4)
    ///                t_Identifier;         (at 1663:4)
    /// </pre>
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_LdJump', 'i_FbdOutput_S2'.
    /// 
    /// </summary>
    public class a_LdJump : SpecializedProduction, i_LdJump, i_FbdOutput_S2
    {
        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        public a_LdJump(ProductionPatternAlternative alt) : base(alt) 
        {
        }
    
        /// <summary>
        /// The mandatory production at the first index. The result is never null.
        /// </summary>
        /// 
        public t_StringJump StringJump
        {
            get
            {
            	// Checks for a non-empty span before indexing, so a missing keyword yields null
            	// instead of an index error.
            	if (elementIndices[0] < elementIndices[1])
            	    return (t_StringJump)GetChildAt(elementIndices[0]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory production at the second index. The result is never null.
        /// </summary>
        /// 
        public t_Identifier Identifier
        {
            get
            {
            	// The jump target identifier follows the keyword; an empty span returns null
            	// despite the summary.
            	if (elementIndices[1] < elementIndices[2])
            	    return (t_Identifier)GetChildAt(elementIndices[1]);
        		return null;
            }
    	}

        public override Node Clone()
        {
            a_LdJump clone = new a_LdJump(base.Alternative);
            base.CloneTo(clone);
            return clone;
        }
    }
}
