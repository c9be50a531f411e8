using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'p_DataTypeName'.
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_DataTypeName'.
    /// 
    /// </summary>
    public class p_DataTypeName : SpecializedProduction, i_DataTypeName
    {

        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        /// 
        public p_DataTypeName(ProductionPatternAlternative alt) : base(alt) 
        {
        }   

        /// <summary>
        /// The content of this node.
        /// </summary>
        /// 
        public i_DataTypeName Content
        {
            get
            {
        	    // The data type name is child 0; a child of another type makes the cast throw.
        	    return (i_DataTypeName)GetChildAt(0);
            }
        }
    }
}
