using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'a_IntegerLiteral'. It has been generated specifically
    /// from the grammar production named "Symbol" (at 597:3),
    /// that had the pattern:
    /// 
    /// <pre>
    ///     i_IntegerLiteral = &lt;Symbol&gt;:[ t_IntegerTypePrefix ]          (at 600:4)
    ///                          i_IntegerLiteral_S0;     (at 602:4)
    /// </pre>
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_IntegerLiteral', 'i_NumericLiteral', 'i_Constant', 'i_InitialElement', 'i_ArrayInitialElements', 'i_ArrayInitialization', 'i_PrimaryExpression', 'i_UnaryExpression', 'i_Term', 'i_AddExpression', 'i_EquExpression', 'i_Comparison', 'i_AndExpression', 'i_XorExpression', 'i_Expression', 'i_Subscript', 'i_ParamAssignment', 'i_FbInvocation_S0', 'i_PrimaryExpression_A3_S1', 'i_LdInput', 'i_FbdInput', 'i_CaseListElement', 'i_CaseList', 'i_RangeEnd_S1', 'i_RangeEnd'.
    /// 
    /// </summary>
    public class a_IntegerLiteral : SpecializedProduction, i_IntegerLiteral, i_NumericLiteral, i_Constant, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput, i_CaseListElement, i_CaseList, i_RangeEnd_S1, i_RangeEnd
    {
        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        public a_IntegerLiteral(ProductionPatternAlternative alt) : base(alt) 
        {
        }
    
        /// <summary>
        /// The optional production at the first index. The result may be null.
        /// </summary>
        /// 
        public t_IntegerTypePrefix IntegerTypePrefix
        {
            get
            {
            	// The type prefix is optional; when absent, elementIndices[0] equals
            	// elementIndices[1] and null is returned.
            	if (elementIndices[0] < elementIndices[1])
            	    return (t_IntegerTypePrefix)GetChildAt(elementIndices[0]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory production at the second index. The result is never null.
        /// </summary>
        /// <seealso cref="IntegerLiteral_S0Direct"/>
        /// 
        public i_IntegerLiteral_S0 IntegerLiteral_S0
        {
            get
            {
            	// If the prefix is missing, elementIndices[1] equals elementIndices[0], so the
            	// value part moves to child 0 without any change here.
            	if (elementIndices[1] < elementIndices[2])
            	    return (i_IntegerLiteral_S0)GetChildAt(elementIndices[1]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory direct production at the second index.
        /// </summary>
        /// <seealso cref="IntegerLiteral_S0"/>
        /// 
        public i_IntegerLiteral_S0 IntegerLiteral_S0Direct
        {
            get
            {
            	// Same child and type as IntegerLiteral_S0.
            	if (elementIndices[1] < elementIndices[2])
            	    return (i_IntegerLiteral_S0)GetChildAt(elementIndices[1]);
        		return null;
            }
    	}

        public override Node Clone()
        {
            a_IntegerLiteral clone = new a_IntegerLiteral(base.Alternative);
            base.CloneTo(clone);
            return clone;
        }
    }
}
