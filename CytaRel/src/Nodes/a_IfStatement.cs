/*
 * Gives typed access to an IF statement's parts in child order: the t_StringIf token, a condition
 * expression, the t_StringThen token, a statement list, a run of repeated _S0 parts, an _S1 part
 * and the t_StringEndIf token. Every accessor reads the inherited elementIndices array, with slot
 * k spanning children elementIndices[k] up to elementIndices[k+1]. Reading StringEndIf therefore
 * needs eight entries. Single-child accessors return null on an empty span, and list accessors
 * return an empty list. The node also implements statement and body interfaces, so it can stand
 * where a statement list or function body is expected.
 */
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel.Nodes {
    public class a_IfStatement :
	    SpecializedProduction,
	    i_IfStatement,
	    i_SelectionStatement,
	    i_Statement,
	    i_StatementList,
	    i_FunctionBody,
	    i_FunctionBlockBody,
	    INode {
        public a_IfStatement(
				ProductionPatternAlternative alt)
			: base(alt)
		{
		}

        /// <summary>
        /// Returns null when slot 0 is empty; otherwise returns the child at elementIndices[0].
        /// </summary>
        public t_StringIf StringIf
        {
            get
            {
                if (this.elementIndices[0] < this.elementIndices[1])
                    return (t_StringIf)this.GetChildAt(this.elementIndices[0]);
                else
                    return null;
            }
        }
        /// <summary>
        /// This is the condition. The Direct form below casts to a_Expression instead of the
        /// interface.
        /// </summary>
        public i_Expression Expression
        {
            get
            {
                if (this.elementIndices[1] < this.elementIndices[2])
                    return (i_Expression)this.GetChildAt(this.elementIndices[1]);
                else
                    return null;
            }
        }
        public a_Expression ExpressionDirect
        {
            get
            {
                if (this.elementIndices[1] < this.elementIndices[2])
                    return (a_Expression)this.GetChildAt(this.elementIndices[1]);
                else
                    return null;
            }
        }
        public t_StringThen StringThen
        {
            get
            {
                if (this.elementIndices[2] < this.elementIndices[3])
                    return (t_StringThen)this.GetChildAt(this.elementIndices[2]);
                else
                    return null;
            }
        }
        /// <summary>
        /// Reads slot 3 and returns null when elementIndices[3] equals elementIndices[4].
        /// </summary>
        public i_StatementList StatementList
        {
            get
            {
                if (this.elementIndices[3] < this.elementIndices[4])
                    return (i_StatementList)this.GetChildAt(this.elementIndices[3]);
                else
                    return null;
            }
        }
        public a_StatementList StatementListDirect
        {
            get
            {
                if (this.elementIndices[3] < this.elementIndices[4])
                    return (a_StatementList)this.GetChildAt(this.elementIndices[3]);
                else
                    return null;
            }
        }
        /// <summary>
        /// The index counts from the start of slot 4. With elementIndices {0, 1, 2, 3, 4, 6, 7, 8},
        /// indices 0 and 1 read children 4 and 5, while index 2 gives 6, which is not below 6, so
        /// the result is null.
        /// </summary>
        public i_IfStatement_S0 IfStatement_S0(int index)
        {
            if (this.elementIndices[4] + index < this.elementIndices[5])
                return (i_IfStatement_S0)this.GetChildAt(this.elementIndices[4] + index);
            else
                return null;
        }
        /// <summary>
        /// The list is rebuilt on each read in child order. With no _S0 parts, elementIndices[4]
        /// equals elementIndices[5] and the list is empty.
        /// </summary>
        public System.Collections.Generic.List<i_IfStatement_S0> IfStatement_S0List
        {
            get
            {
                System.Collections.Generic.List<i_IfStatement_S0> nodes = new System.Collections.Generic.List<i_IfStatement_S0>();
                for (int i = this.elementIndices[4]; i < this.elementIndices[5]; i += 1) {
                    nodes.Add((i_IfStatement_S0)this.GetChildAt(i));
                }
                return nodes;
            }
        }
        /// <summary>
        /// Uses the same offset rule as IfStatement_S0, but the cast to a_IfStatement_S0 throws if
        /// the child is another class.
        /// </summary>
        public a_IfStatement_S0 IfStatement_S0Direct(int index)
        {
            if (this.elementIndices[4] + index < this.elementIndices[5])
                return (a_IfStatement_S0)this.GetChildAt(this.elementIndices[4] + index);
            else
                return null;
        }
        public System.Collections.Generic.List<a_IfStatement_S0> IfStatement_S0DirectList
        {
            get
            {
                System.Collections.Generic.List<a_IfStatement_S0> nodes = new System.Collections.Generic.List<a_IfStatement_S0>();
                for (int i = this.elementIndices[4]; i < this.elementIndices[5]; i += 1) {
                    nodes.Add((a_IfStatement_S0)this.GetChildAt(i));
                }
                return nodes;
            }
        }
        /// <summary>
        /// Reads only the first child of slot 5. In the example above, that is child 6.
        /// </summary>
        public i_IfStatement_S1 IfStatement_S1
        {
            get
            {
                if (this.elementIndices[5] < this.elementIndices[6])
                    return (i_IfStatement_S1)this.GetChildAt(this.elementIndices[5]);
                else
                    return null;
            }
        }
        public a_CaseStatement_S0 CaseStatement_S0Direct
        {
            get
            {
                if (this.elementIndices[5] < this.elementIndices[6])
                    return (a_CaseStatement_S0)this.GetChildAt(this.elementIndices[5]);
                else
                    return null;
            }
        }
        /// <summary>
        /// This is the last slot, bounded by elementIndices[6] and elementIndices[7]. In the
        /// example, the end token is child 7.
        /// </summary>
        public t_StringEndIf StringEndIf
        {
            get
            {
                if (this.elementIndices[6] < this.elementIndices[7])
                    return (t_StringEndIf)this.GetChildAt(this.elementIndices[6]);
                else
                    return null;
            }
        }
        /// <summary>
        /// Creates a new node for the same Alternative and lets CloneTo populate it before it is
        /// returned.
        /// </summary>
        public override Node Clone()
		{
			a_IfStatement c = new a_IfStatement(
					this.Alternative);
			this.CloneTo(c);
			return c;
		}
    }
}
