using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'a_VarDeclaration_S0'. It has been generated specifically
    /// from the grammar production named "Symbol" (at 714:3),
    /// that had the pattern:
    /// 
    /// <pre>
    ///     i_VarDeclaration_S0 = &lt;Symbol&gt;:Assign                (at 714:4)
    ///                              [ i_ArrayInitialization ]; (at 715:4)
    /// </pre>
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_VarDeclaration_S0', 'i_TypeDeclaration_S0'.
    /// 
    /// </summary>
    public class a_VarDeclaration_S0 : SpecializedProduction, i_VarDeclaration_S0, i_TypeDeclaration_S0
    {
        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        public a_VarDeclaration_S0(ProductionPatternAlternative alt) : base(alt) 
        {
        }
    
        /// <summary>
        /// The mandatory production at the first index. The result is never null.
        /// </summary>
        /// 
        public t_Assign Assign
        {
            get
            {
            	// Documented as never null, but an empty span still returns null, so callers on a
            	// partial tree should check.
            	if (elementIndices[0] < elementIndices[1])
            	    return (t_Assign)GetChildAt(elementIndices[0]);
        		return null;
            }
    	}

        /// <summary>
        /// The optional production at the second index. The result may be null.
        /// </summary>
        /// <seealso cref="a_ArrayInitialization"/>
        /// <seealso cref="ArrayInitializationDirect"/>
        /// 
        public i_ArrayInitialization ArrayInitialization
        {
            get
            {
            	// The array initialization is optional; when its span is empty, as for a bare
            	// assign, this returns null.
            	if (elementIndices[1] < elementIndices[2])
            	    return (i_ArrayInitialization)GetChildAt(elementIndices[1]);
        		return null;
            }
    	}

        /// <summary>
        /// The optional direct production at the second index.
        /// </summary>
        /// <seealso cref="a_ArrayInitialization"/>
        /// <seealso cref="ArrayInitialization"/>
        /// 
        public a_ArrayInitialization ArrayInitializationDirect
        {
            get
            {
            	// Same child as ArrayInitialization, cast to the concrete a_ArrayInitialization;
            	// the cast throws if another implementation of the interface was parsed there.
            	if (elementIndices[1] < elementIndices[2])
            	    return (a_ArrayInitialization)GetChildAt(elementIndices[1]);
        		return null;
            }
    	}

        public override Node Clone()
        {
            a_VarDeclaration_S0 clone = new a_VarDeclaration_S0(base.Alternative);
            base.CloneTo(clone);
            return clone;
        }
    }
}
