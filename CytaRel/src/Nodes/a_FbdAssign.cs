using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'a_FbdAssign'. It has been generated specifically
    /// from the grammar production named "Symbol" (at 406:3),
    /// that had the pattern:
    /// 
    /// <pre>
    ///     i_FbdAssign = &lt;Symbol&gt;:t_StringAssign     (at 410:4)
    ///                   i_FbdInput           (at 410:20)
    ///                   i_FbdExpressionTag    (at 411:7)
    ///                   i_FbdOutputs;        (at 411:21)
    /// </pre>
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_FbdAssign', 'i_FbdInput'.
    /// 
    /// </summary>
    public class a_FbdAssign : SpecializedProduction, i_FbdAssign, i_FbdInput
    {
        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        public a_FbdAssign(ProductionPatternAlternative alt) : base(alt) 
        {
        }
    
        /// <summary>
        /// The mandatory production at the first index. The result is never null.
        /// </summary>
        /// 
        public t_StringAssign StringAssign
        {
            get
            {
            	// Checks that the span is non-empty before reading the child at its start index.
            	if (elementIndices[0] < elementIndices[1])
            	    return (t_StringAssign)GetChildAt(elementIndices[0]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory production at the second index. The result is never null.
        /// </summary>
        /// <seealso cref="FbdInputDirect"/>
        /// 
        public i_FbdInput FbdInput
        {
            get
            {
            	// The input may itself be another a_FbdAssign, since that class also implements
            	// i_FbdInput.
            	if (elementIndices[1] < elementIndices[2])
            	    return (i_FbdInput)GetChildAt(elementIndices[1]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory direct production at the second index. The result is never null.
        /// </summary>
        /// <seealso cref="FbdInput"/>
        /// 
        public i_FbdInput FbdInputDirect
        {
            get
            {
            	// Returns the same child as FbdInput, typed as the interface.
            	if (elementIndices[1] < elementIndices[2])
            	    return (i_FbdInput)GetChildAt(elementIndices[1]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory production at the third index. The result is never null.
        /// </summary>
        /// <seealso cref="a_FbdExpressionTag"/>
        /// <seealso cref="FbdExpressionTagDirect"/>
        /// 
        public i_FbdExpressionTag FbdExpressionTag
        {
            get
            {
            	// The tag's span runs from elementIndices[2] up to where the outputs begin.
            	if (elementIndices[2] < elementIndices[3])
            	    return (i_FbdExpressionTag)GetChildAt(elementIndices[2]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory direct production at the third index. The result is never null.
        /// </summary>
        /// <seealso cref="a_FbdExpressionTag"/>
        /// <seealso cref="FbdExpressionTag"/>
        /// 
        public a_FbdExpressionTag FbdExpressionTagDirect
        {
            get
            {
            	// The cast to a_FbdExpressionTag throws if another implementation of the interface
            	// sits in this slot.
            	if (elementIndices[2] < elementIndices[3])
            	    return (a_FbdExpressionTag)GetChildAt(elementIndices[2]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory production at the fourth index. The result is never null.
        /// </summary>
        /// <seealso cref="a_FbdOutputs"/>
        /// <seealso cref="FbdOutputsDirect"/>
        /// 
        public i_FbdOutputs FbdOutputs
        {
            get
            {
            	// The outputs are the last element, so their span ends at the end marker
            	// elementIndices[4].
            	if (elementIndices[3] < elementIndices[4])
            	    return (i_FbdOutputs)GetChildAt(elementIndices[3]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory direct production at the fourth index. The result is never null.
        /// </summary>
        /// <seealso cref="a_FbdOutputs"/>
        /// <seealso cref="FbdOutputs"/>
        /// 
        public a_FbdOutputs FbdOutputsDirect
        {
            get
            {
            	// The concrete cast throws if the child is another i_FbdOutputs implementation.
            	if (elementIndices[3] < elementIndices[4])
            	    return (a_FbdOutputs)GetChildAt(elementIndices[3]);
        		return null;
            }
    	}

        public override Node Clone()
        {
            a_FbdAssign clone = new a_FbdAssign(base.Alternative);
            base.CloneTo(clone);
            return clone;
        }
    }
}
