using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'a_AddExpression_S0'. It has been generated specifically
    /// from the grammar production named "Symbol" (at 1803:3),
    /// that had the pattern:
    /// 
    /// <pre>
    ///     i_AddExpression_S0 = &lt;Symbol&gt;:i_AddOperator      (at 1804:4)
    ///                            i_Term;           (at 1806:4)
    /// </pre>
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_AddExpression_S0'.
    /// 
    /// </summary>
    public class a_AddExpression_S0 : SpecializedProduction, i_AddExpression_S0
    {
        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        public a_AddExpression_S0(ProductionPatternAlternative alt) : base(alt) 
        {
        }
    
        /// <summary>
        /// The optional production at the first index. The result may be null.
        /// </summary>
        /// <seealso cref="AddOperatorDirect"/>
        /// 
        public i_AddOperator AddOperator
        {
            get
            {
            	// The grammar requires the operator, but this getter still returns null when the
            	// span is empty.
            	if (elementIndices[0] < elementIndices[1])
            	    return (i_AddOperator)GetChildAt(elementIndices[0]);
        		return null;
            }
    	}

        /// <summary>
        /// The optional direct production at the first index.
        /// </summary>
        /// <seealso cref="AddOperator"/>
        /// 
        public i_AddOperator AddOperatorDirect
        {
            get
            {
            	// Same child and type as AddOperator.
            	if (elementIndices[0] < elementIndices[1])
            	    return (i_AddOperator)GetChildAt(elementIndices[0]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory production at the second index. The result is never null.
        /// </summary>
        /// <seealso cref="a_Term"/>
        /// <seealso cref="TermDirect"/>
        /// 
        public i_Term Term
        {
            get
            {
            	// The term follows the operator; each repetition of this node supplies one more
            	// operator-term pair of the sum.
            	if (elementIndices[1] < elementIndices[2])
            	    return (i_Term)GetChildAt(elementIndices[1]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory direct production at the second index. The result is never null.
        /// </summary>
        /// <seealso cref="a_Term"/>
        /// <seealso cref="Term"/>
        /// 
        public a_Term TermDirect
        {
            get
            {
            	// The cast to a_Term throws if the term is another i_Term implementation, such as
            	// a literal.
            	if (elementIndices[1] < elementIndices[2])
            	    return (a_Term)GetChildAt(elementIndices[1]);
        		return null;
            }
    	}

        public override Node Clone()
        {
            a_AddExpression_S0 clone = new a_AddExpression_S0(base.Alternative);
            base.CloneTo(clone);
            return clone;
        }
    }
}
