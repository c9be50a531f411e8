using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'a_VarListElem_S0'. It has been generated specifically
    /// from the grammar production named "Symbol" (at 679:3),
    /// that had the pattern:
    /// 
    /// <pre>
    ///     i_VarListElem_S0 = &lt;Symbol&gt;:[ t_StringAt ]       (at 681:4)
    ///                             [ i_VarListElem_S0_S0 ]; (at 684:4)
    /// </pre>
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_VarListElem_S0'.
    /// 
    /// </summary>
    public class a_VarListElem_S0 : SpecializedProduction, i_VarListElem_S0
    {
        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        public a_VarListElem_S0(ProductionPatternAlternative alt) : base(alt) 
        {
        }
    
        /// <summary>
        /// The optional production at the first index. The result may be null.
        /// </summary>
        /// 
        public t_StringAt StringAt
        {
            get
            {
            	// elementIndices holds the first child index of each element plus an end marker,
            	// so equal neighbouring entries mean the optional keyword is absent.
            	if (elementIndices[0] < elementIndices[1])
            	    return (t_StringAt)GetChildAt(elementIndices[0]);
        		return null;
            }
    	}

        /// <summary>
        /// The optional production at the second index. The result may be null.
        /// </summary>
        /// <seealso cref="VarListElem_S0_S0Direct"/>
        /// 
        public i_VarListElem_S0_S0 VarListElem_S0_S0
        {
            get
            {
            	// Element 1 spans elementIndices[1] up to elementIndices[2]; an empty span means
            	// the optional part was not parsed and null is returned.
            	if (elementIndices[1] < elementIndices[2])
            	    return (i_VarListElem_S0_S0)GetChildAt(elementIndices[1]);
        		return null;
            }
    	}

        /// <summary>
        /// The optional direct production at the second index.
        /// </summary>
        /// <seealso cref="VarListElem_S0_S0"/>
        /// 
        public i_VarListElem_S0_S0 VarListElem_S0_S0Direct
        {
            get
            {
            	// Same check and child as VarListElem_S0_S0; both return the interface type here.
            	if (elementIndices[1] < elementIndices[2])
            	    return (i_VarListElem_S0_S0)GetChildAt(elementIndices[1]);
        		return null;
            }
    	}

        public override Node Clone()
        {
            a_VarListElem_S0 clone = new a_VarListElem_S0(base.Alternative);
            base.CloneTo(clone);
            return clone;
        }
    }
}
