using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'a_PointerSpecification'. It has been generated specifically
    /// from the grammar production named "Symbol" (at 998:3),
    /// that had the pattern:
    /// 
    /// <pre>
    ///     i_PointerSpecification = &lt;Symbol&gt;:t_StringPointer (at 999:4)
    ///                              t_StringTo         (at 1000:4)
    ///                              i_TypeSpec;        (at 1001:4)
    /// </pre>
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_PointerSpecification', 'i_TypeSpec'.
    /// 
    /// </summary>
    public class a_PointerSpecification : SpecializedProduction, i_PointerSpecification, i_TypeSpec
    {
        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        public a_PointerSpecification(ProductionPatternAlternative alt) : base(alt) 
        {
        }
    
        /// <summary>
        /// The mandatory production at the first index. The result is never null.
        /// </summary>
        /// 
        public t_StringPointer StringPointer
        {
            get
            {
            	// Each element occupies the child range elementIndices[k] to elementIndices[k+1];
            	// a non-empty range means the element is present at its start index.
            	if (elementIndices[0] < elementIndices[1])
            	    return (t_StringPointer)GetChildAt(elementIndices[0]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory production at the second index. The result is never null.
        /// </summary>
        /// 
        public t_StringTo StringTo
        {
            get
            {
            	// The second keyword starts at elementIndices[1]; its span ends where the
            	// pointed-to type begins.
            	if (elementIndices[1] < elementIndices[2])
            	    return (t_StringTo)GetChildAt(elementIndices[1]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory production at the third index. The result is never null.
        /// </summary>
        /// <seealso cref="TypeSpecDirect"/>
        /// 
        public i_TypeSpec TypeSpec
        {
            get
            {
            	// The pointed-to type can itself be a pointer specification, since this class
            	// implements i_TypeSpec, so nesting is allowed.
            	if (elementIndices[2] < elementIndices[3])
            	    return (i_TypeSpec)GetChildAt(elementIndices[2]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory direct production at the third index. The result is never null.
        /// </summary>
        /// <seealso cref="TypeSpec"/>
        /// 
        public i_TypeSpec TypeSpecDirect
        {
            get
            {
            	// Returns the same child as TypeSpec with the same interface type.
            	if (elementIndices[2] < elementIndices[3])
            	    return (i_TypeSpec)GetChildAt(elementIndices[2]);
        		return null;
            }
    	}

        public override Node Clone()
        {
            a_PointerSpecification clone = new a_PointerSpecification(base.Alternative);
            base.CloneTo(clone);
            return clone;
        }
    }
}
