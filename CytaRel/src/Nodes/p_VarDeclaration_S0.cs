using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'p_VarDeclaration_S0'.
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_VarDeclaration_S0'.
    /// 
    /// </summary>
    public class p_VarDeclaration_S0 : SpecializedProduction, i_VarDeclaration_S0
    {

        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        /// 
        public p_VarDeclaration_S0(ProductionPatternAlternative alt) : base(alt) 
        {
        }   

        /// <summary>
        /// The content of this node.
        /// </summary>
        /// 
        public i_VarDeclaration_S0 Content
        {
            get
            {
        	    // The wrapped node is always child 0; the cast throws if that child does not
        	    // implement i_VarDeclaration_S0.
        	    return (i_VarDeclaration_S0)GetChildAt(0);
            }
        }
    }
}
