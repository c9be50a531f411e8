using System.Collections.Generic;

using PerCederberg.Grammatica.Runtime;

using ABBSTParserErrors = CytaRel.ABBSTParserErrors;

namespace CytaRel.Nodes
{
    /// <summary>
    /// This class represents the specialized production
    /// 'a_CaseStatement'. It has been generated specifically
    /// from the grammar production named "Symbol" (at 264:3),
    /// that had the pattern:
    /// 
    /// <pre>
    ///     i_CaseStatement = &lt;Symbol&gt;:t_StringCase    (at 280:4)
    ///                        i_Expression        (at 280:20)
    ///                        t_StringOf          (at 281:4)
    ///                        i_CaseElement       (at 282:4)
    ///                        { i_CaseElement }   (at 282:17)
    ///                        [ i_CaseStatement_S0 ] (at 286:4)
    ///                        t_StringEndCase;    (at 286:34)
    /// </pre>
    /// 
    /// This specialized production implements the following
    /// interfaces: 'i_CaseStatement', 'i_SelectionStatement', 'i_Statement', 'i_StatementList', 'i_FunctionBody', 'i_FunctionBlockBody'.
    /// 
    /// </summary>
    public class a_CaseStatement : SpecializedProduction, i_CaseStatement, i_SelectionStatement, i_Statement, i_StatementList, i_FunctionBody, i_FunctionBlockBody
    {
        /// <summary>
        /// Creates a new specialized production node from the
        /// specified production pattern alternative.
        /// </summary>
        /// <param name='alt'>the production pattern alternative</param>
        public a_CaseStatement(ProductionPatternAlternative alt) : base(alt) 
        {
        }
    
        /// <summary>
        /// The mandatory production at the first index. The result is never null.
        /// </summary>
        /// 
        public t_StringCase StringCase
        {
            get
            {
            	// Each element's child range is elementIndices[k] to elementIndices[k+1]; the
            	// keyword is present when that range is non-empty.
            	if (elementIndices[0] < elementIndices[1])
            	    return (t_StringCase)GetChildAt(elementIndices[0]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory production at the second index. The result is never null.
        /// </summary>
        /// <seealso cref="a_Expression"/>
        /// <seealso cref="ExpressionDirect"/>
        /// 
        public i_Expression Expression
        {
            get
            {
            	// The selector expression sits between the case keyword and the of keyword.
            	if (elementIndices[1] < elementIndices[2])
            	    return (i_Expression)GetChildAt(elementIndices[1]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory direct production at the second index. The result is never null.
        /// </summary>
        /// <seealso cref="a_Expression"/>
        /// <seealso cref="Expression"/>
        /// 
        public a_Expression ExpressionDirect
        {
            get
            {
            	// Casts to a_Expression, which throws if another i_Expression implementation, such
            	// as a bare literal, was parsed here.
            	if (elementIndices[1] < elementIndices[2])
            	    return (a_Expression)GetChildAt(elementIndices[1]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory production at the third index. The result is never null.
        /// </summary>
        /// 
        public t_StringOf StringOf
        {
            get
            {
            	// Reads the first child of element 2 only when that element's span is non-empty.
            	if (elementIndices[2] < elementIndices[3])
            	    return (t_StringOf)GetChildAt(elementIndices[2]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory production at the fourth index. The result is never null.
        /// </summary>
        /// <seealso cref="a_CaseElement"/>
        /// <seealso cref="CaseElement1Direct"/>
        /// 
        public i_CaseElement CaseElement1
        {
            get
            {
            	// The first case element is kept apart from the repeated ones, so the total number
            	// of branches is 1 plus the count of CaseElement2List.
            	if (elementIndices[3] < elementIndices[4])
            	    return (i_CaseElement)GetChildAt(elementIndices[3]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory direct production at the fourth index. The result is never null.
        /// </summary>
        /// <seealso cref="a_CaseElement"/>
        /// <seealso cref="CaseElement1"/>
        /// 
        public a_CaseElement CaseElement1Direct
        {
            get
            {
            	// The concrete cast throws if the first branch is another i_CaseElement
            	// implementation.
            	if (elementIndices[3] < elementIndices[4])
            	    return (a_CaseElement)GetChildAt(elementIndices[3]);
        		return null;
            }
    	}

        /// <summary>
        /// The repeating production at the fifth index.
        /// </summary>
        /// <seealso cref="CaseElement2List"/>
        /// <seealso cref="CaseElement2DirectList"/>
        /// 
        public i_CaseElement CaseElement2(int index)
        {
            // index is relative to the repetition: 0 is the second branch overall. An index past
            // the end returns null; a negative index is not checked.
            if (elementIndices[4] + index < elementIndices[5])
                return (i_CaseElement)GetChildAt(elementIndices[4] + index);
            return null;
        }

        /// <summary>
        /// All the repeating productions at the fifth index.
        /// </summary>
        /// <seealso cref="CaseElement2"/>
        /// <seealso cref="CaseElement2DirectList"/>
        /// 
        public List<i_CaseElement> CaseElement2List
        {
            get
            {
        		List<i_CaseElement> list = new List<i_CaseElement>();
        		
                // Collects every repeated branch in source order; the list is empty when the
                // statement has a single branch.
                for (int i = elementIndices[4]; i < elementIndices[5]; i++)
                    list.Add((i_CaseElement)GetChildAt(i));
                return list;
            }
        }

        /// <summary>
        /// The repeating direct production at the fifth index.
        /// </summary>
        /// <seealso cref="CaseElement2"/>
        /// <seealso cref="CaseElement2List"/>
        /// 
        public a_CaseElement CaseElement2Direct(int index)
        {
            // Same bounds rule as CaseElement2, with a concrete cast that throws on another
            // i_CaseElement implementation.
            if (elementIndices[4] + index < elementIndices[5])
                return (a_CaseElement)GetChildAt(elementIndices[4] + index);
            return null;
        }

        /// <summary>
        /// All the repeating direct productions at the fifth index.
        /// </summary>
        /// <seealso cref="CaseElement2"/>
        /// <seealso cref="CaseElement2List"/>
        /// 
        public List<a_CaseElement> CaseElement2DirectList
        {
            get
            {
        		List<a_CaseElement> list = new List<a_CaseElement>();
        		
                // Returns a new list on each call, so changing it does not change the tree.
                for (int i = elementIndices[4]; i < elementIndices[5]; i++)
                    list.Add((a_CaseElement)GetChildAt(i));
                return list;
            }
        }

        /// <summary>
        /// The optional production at the sixth index. The result may be null.
        /// </summary>
        /// <seealso cref="a_CaseStatement_S0"/>
        /// <seealso cref="CaseStatement_S0Direct"/>
        /// 
        public i_CaseStatement_S0 CaseStatement_S0
        {
            get
            {
            	// The optional trailing part comes after all branches; an empty span means it is
            	// absent and null is returned.
            	if (elementIndices[5] < elementIndices[6])
            	    return (i_CaseStatement_S0)GetChildAt(elementIndices[5]);
        		return null;
            }
    	}

        /// <summary>
        /// The optional direct production at the sixth index.
        /// </summary>
        /// <seealso cref="a_CaseStatement_S0"/>
        /// <seealso cref="CaseStatement_S0"/>
        /// 
        public a_CaseStatement_S0 CaseStatement_S0Direct
        {
            get
            {
            	// Same child as CaseStatement_S0, cast to the concrete class; the cast throws on
            	// another implementation.
            	if (elementIndices[5] < elementIndices[6])
            	    return (a_CaseStatement_S0)GetChildAt(elementIndices[5]);
        		return null;
            }
    	}

        /// <summary>
        /// The mandatory production at the seventh index. The result is never null.
        /// </summary>
        /// 
        public t_StringEndCase StringEndCase
        {
            get
            {
            	// The end keyword is the last element, so its span ends at the end marker
            	// elementIndices[7].
            	if (elementIndices[6] < elementIndices[7])
            	    return (t_StringEndCase)GetChildAt(elementIndices[6]);
        		return null;
            }
    	}

        public override Node Clone()
        {
            a_CaseStatement clone = new a_CaseStatement(base.Alternative);
            base.CloneTo(clone);
            return clone;
        }
    }
}
