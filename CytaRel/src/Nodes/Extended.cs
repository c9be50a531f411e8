/*
 * Defines parse-tree node classes for the Grammatica runtime: token classes for terminals and
 * production classes for grammar rules. Token classes forward their pattern, text and start
 * position to Token and reproduce them in Clone. Classes prefixed p_ wrap a single child that
 * Content returns, and implement several interfaces so the wrapper can stand wherever any of those
 * rule types is expected. Classes prefixed a_ expose each grammar element through a typed property
 * that reads a child position from elementIndices and returns null when the element is absent.
 */
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    /// <summary>
    /// Also implements i_VarClass, so this token can fill a slot typed as a variable class.
    /// </summary>
    public class t_StringVarConfig : Token, i_VarClass
    {
        /// <summary>
        /// line and col are the token's start position and are passed unchanged to Token.
        /// </summary>
        public t_StringVarConfig(TokenPattern pattern, string image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        /// <summary>
        /// Builds a new instance of the same concrete class from the same pattern, image and start
        /// position, then hands it to CloneTo; keeping the concrete class means type tests with is
        /// or as still match the copy.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone()
        {
            t_StringVarConfig node = new t_StringVarConfig(Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(node);
            return node;
        }

    }

    public class t_StringStruct : Token
    {
        public t_StringStruct(TokenPattern pattern, string image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override PerCederberg.Grammatica.Runtime.Node Clone()
        {
            t_StringStruct node = new t_StringStruct(Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(node);
            return node;
        }

    }

    public class t_StringReadWrite : Token
    {
        public t_StringReadWrite(TokenPattern pattern, string image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override PerCederberg.Grammatica.Runtime.Node Clone()
        {
            t_StringReadWrite node = new t_StringReadWrite(Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(node);
            return node;
        }

    }

    public class t_StringNetworks : Token
    {
        public t_StringNetworks(TokenPattern pattern, string image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override PerCederberg.Grammatica.Runtime.Node Clone()
        {
            t_StringNetworks node = new t_StringNetworks(Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(node);
            return node;
        }

    }

    /// <summary>
    /// Also implements i_FunctionBlockDeclaration_S0, so the token itself can fill that slot of a
    /// function block declaration.
    /// </summary>
    public class t_StringFunctionBlock : Token, i_FunctionBlockDeclaration_S0
    {
        public t_StringFunctionBlock(TokenPattern pattern, string image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override PerCederberg.Grammatica.Runtime.Node Clone()
        {
            t_StringFunctionBlock node = new t_StringFunctionBlock(Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(node);
            return node;
        }

    }

    /// <summary>
    /// Type returned by a_LdNetwork.StringEndComment.
    /// </summary>
    public class t_StringEndComment : Token
    {
        public t_StringEndComment(TokenPattern pattern, string image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override PerCederberg.Grammatica.Runtime.Node Clone()
        {
            t_StringEndComment node = new t_StringEndComment(Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(node);
            return node;
        }

    }

    public class t_StringEndAction : Token
    {
        public t_StringEndAction(TokenPattern pattern, string image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override PerCederberg.Grammatica.Runtime.Node Clone()
        {
            t_StringEndAction node = new t_StringEndAction(Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(node);
            return node;
        }

    }

    public class t_StringEnabled : Token
    {
        public t_StringEnabled(TokenPattern pattern, string image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override PerCederberg.Grammatica.Runtime.Node Clone()
        {
            t_StringEnabled node = new t_StringEnabled(Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(node);
            return node;
        }

    }

    /// <summary>
    /// Type returned by a_WhileStatement.StringDo.
    /// </summary>
    public class t_StringDo : Token
    {
        public t_StringDo(TokenPattern pattern, string image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override PerCederberg.Grammatica.Runtime.Node Clone()
        {
            t_StringDo node = new t_StringDo(Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(node);
            return node;
        }

    }

    public class t_PlcconfigEnd : Token
    {
        public t_PlcconfigEnd(TokenPattern pattern, string image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override PerCederberg.Grammatica.Runtime.Node Clone()
        {
            t_PlcconfigEnd node = new t_PlcconfigEnd(Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(node);
            return node;
        }

    }

    public class t_LibraryFilename : Token
    {
        public t_LibraryFilename(TokenPattern pattern, string image, int line, int col)
            : base(pattern, image, line, col)
        {
        }

        public override PerCederberg.Grammatica.Runtime.Node Clone()
        {
            t_LibraryFilename node = new t_LibraryFilename(Pattern, Image, this.StartLine, this.StartColumn);
            CloneTo(node);
            return node;
        }

    }

    /// <summary>
    /// Content casts the first child to i_VarList_S0 and throws InvalidCastException when that
    /// child does not implement it.
    /// </summary>
    public class p_VarList_S0 : SpecializedProduction, i_VarList_S0
    {
        public p_VarList_S0(ProductionPatternAlternative alt)
            : base(alt)
        {
        }

        public i_VarList_S0 Content { get { return (i_VarList_S0)GetChildAt(0); } }
    }

    /// <summary>
    /// Implements the statement, statement-list and body interfaces so a lone selection statement
    /// can be used as any of them without an extra wrapping node.
    /// </summary>
    public class p_SelectionStatement : SpecializedProduction, i_SelectionStatement, i_Statement, i_StatementList, i_FunctionBody, i_FunctionBlockBody
    {
        public p_SelectionStatement(ProductionPatternAlternative alt)
            : base(alt)
        {
        }

        public i_SelectionStatement Content { get { return (i_SelectionStatement)GetChildAt(0); } }
    }

    public class p_LdOperator : SpecializedProduction, i_LdOperator
    {
        public p_LdOperator(ProductionPatternAlternative alt)
            : base(alt)
        {
        }

        public i_LdOperator Content { get { return (i_LdOperator)GetChildAt(0); } }
    }

    public class p_InstructionList : SpecializedProduction, i_InstructionList
    {
        public p_InstructionList(ProductionPatternAlternative alt)
            : base(alt)
        {
        }

        public i_InstructionList Content { get { return (i_InstructionList)GetChildAt(0); } }
    }

    public class p_FunctionBody : SpecializedProduction, i_FunctionBody
    {
        public p_FunctionBody(ProductionPatternAlternative alt)
            : base(alt)
        {
        }

        public i_FunctionBody Content { get { return (i_FunctionBody)GetChildAt(0); } }
    }

    /// <summary>
    /// Implements every expression level from primary expression up to expression, along with
    /// subscript, parameter and input interfaces, so a function call can appear wherever an operand
    /// is accepted.
    /// </summary>
    public class p_FbdFunction : SpecializedProduction, i_FbdFunction, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput
    {
        public p_FbdFunction(ProductionPatternAlternative alt)
            : base(alt)
        {
        }

        public i_FbdFunction Content { get { return (i_FbdFunction)GetChildAt(0); } }
    }

    public class p_Comparison_S0 : SpecializedProduction, i_Comparison_S0
    {
        public p_Comparison_S0(ProductionPatternAlternative alt)
            : base(alt)
        {
        }

        public i_Comparison_S0 Content { get { return (i_Comparison_S0)GetChildAt(0); } }
    }

    /// <summary>
    /// Each getter reads element k only when elementIndices[k] is below elementIndices[k+1], so the
    /// five elements need six entries; with entries 0,1,2,3,3,4 the statement list range is empty
    /// and StatementList returns null.
    /// </summary>
    public class a_WhileStatement : SpecializedProduction, i_WhileStatement, i_IterationStatement, i_Statement, i_StatementList, i_FunctionBody, i_FunctionBlockBody
    {
        public a_WhileStatement(ProductionPatternAlternative alt)
            : base(alt)
        {
        }

        public t_StringWhile StringWhile
        {
            get { return elementIndices[0] < elementIndices[1] ? (t_StringWhile)GetChildAt(elementIndices[0]) : null; }
        }

        public i_Expression Expression
        {
            get { return elementIndices[1] < elementIndices[2] ? (i_Expression)GetChildAt(elementIndices[1]) : null; }
        }

        /// <summary>
        /// Reads the same child as Expression but casts to the concrete a_Expression, throwing
        /// InvalidCastException when the child is another i_Expression implementation.
        /// </summary>
        public a_Expression ExpressionDirect
        {
            get { return elementIndices[1] < elementIndices[2] ? (a_Expression)GetChildAt(elementIndices[1]) : null; }
        }

        public t_StringDo StringDo
        {
            get { return elementIndices[2] < elementIndices[3] ? (t_StringDo)GetChildAt(elementIndices[2]) : null; }
        }

        public i_StatementList StatementList
        {
            get { return elementIndices[3] < elementIndices[4] ? (i_StatementList)GetChildAt(elementIndices[3]) : null; }
        }

        public a_StatementList StatementListDirect
        {
            get { return elementIndices[3] < elementIndices[4] ? (a_StatementList)GetChildAt(elementIndices[3]) : null; }
        }

        public t_StringEndWhile StringEndWhile
        {
            get { return elementIndices[4] < elementIndices[5] ? (t_StringEndWhile)GetChildAt(elementIndices[4]) : null; }
        }

        /// <summary>
        /// Creates an empty node for the same grammar alternative and lets CloneTo fill it, so the
        /// copy keeps this class and its typed accessors.
        /// </summary>
        public override Node Clone()
        {
            a_WhileStatement node = new a_WhileStatement(Alternative);
            CloneTo(node);
            return node;
        }
    }

    /// <summary>
    /// Element 0 is a t_Dot and element 1 a field selector; the class implements both slot
    /// interfaces so it fits either.
    /// </summary>
    public class a_SymbolicVariable_S0_S0_A1 : SpecializedProduction, i_SymbolicVariable_S0_S0, i_SymbolicVariable_S0
    {
        public a_SymbolicVariable_S0_S0_A1(ProductionPatternAlternative alt)
            : base(alt)
        {
        }

        public t_Dot Dot
        {
            get { return elementIndices[0] < elementIndices[1] ? (t_Dot)GetChildAt(elementIndices[0]) : null; }
        }

        public i_FieldSelector FieldSelector
        {
            get { return elementIndices[1] < elementIndices[2] ? (i_FieldSelector)GetChildAt(elementIndices[1]) : null; }
        }

        /// <summary>
        /// Returns the same child, cast to the same interface, as FieldSelector.
        /// </summary>
        public i_FieldSelector FieldSelectorDirect
        {
            get { return elementIndices[1] < elementIndices[2] ? (i_FieldSelector)GetChildAt(elementIndices[1]) : null; }
        }

        public override Node Clone()
        {
            a_SymbolicVariable_S0_S0_A1 node = new a_SymbolicVariable_S0_S0_A1(Alternative);
            CloneTo(node);
            return node;
        }
    }

    /// <summary>
    /// Two elements are read, so elementIndices needs at least three entries for these getters.
    /// </summary>
    public class a_Subrange_S1_A3 : SpecializedProduction, i_Subrange_S1
    {
        public a_Subrange_S1_A3(ProductionPatternAlternative alt)
            : base(alt)
        {
        }

        public t_RealLiteral1 RealLiteral1
        {
            get { return elementIndices[0] < elementIndices[1] ? (t_RealLiteral1)GetChildAt(elementIndices[0]) : null; }
        }

        public t_Dot Dot
        {
            get { return elementIndices[1] < elementIndices[2] ? (t_Dot)GetChildAt(elementIndices[1]) : null; }
        }

        public override Node Clone()
        {
            a_Subrange_S1_A3 node = new a_Subrange_S1_A3(Alternative);
            CloneTo(node);
            return node;
        }
    }

    /// <summary>
    /// The five elements use elementIndices[0] through elementIndices[5]. Each getter checks only
    /// its own range, so the comment token, its string and the end-comment token can each be null
    /// independently of the others.
    /// </summary>
    public class a_LdNetwork : SpecializedProduction, i_LdNetwork
    {
        public a_LdNetwork(ProductionPatternAlternative alt)
            : base(alt)
        {
        }

        public i_LdNetwork_S0 LdNetwork_S0
        {
            get { return elementIndices[0] < elementIndices[1] ? (i_LdNetwork_S0)GetChildAt(elementIndices[0]) : null; }
        }

        public a_LdNetwork_S0 LdNetwork_S0Direct
        {
            get { return elementIndices[0] < elementIndices[1] ? (a_LdNetwork_S0)GetChildAt(elementIndices[0]) : null; }
        }

        public t_StringComment StringComment
        {
            get { return elementIndices[1] < elementIndices[2] ? (t_StringComment)GetChildAt(elementIndices[1]) : null; }
        }

        public t_SingleByteCharacterString SingleByteCharacterString
        {
            get { return elementIndices[2] < elementIndices[3] ? (t_SingleByteCharacterString)GetChildAt(elementIndices[2]) : null; }
        }

        public t_StringEndComment StringEndComment
        {
            get { return elementIndices[3] < elementIndices[4] ? (t_StringEndComment)GetChildAt(elementIndices[3]) : null; }
        }

        /// <summary>
        /// LdAssign is element 4, so reading it depends on elementIndices[5] marking the end of its
        /// range.
        /// </summary>
        public i_LdAssign LdAssign
        {
            get { return elementIndices[4] < elementIndices[5] ? (i_LdAssign)GetChildAt(elementIndices[4]) : null; }
        }

        public a_LdAssign LdAssignDirect
        {
            get { return elementIndices[4] < elementIndices[5] ? (a_LdAssign)GetChildAt(elementIndices[4]) : null; }
        }

        public override Node Clone()
        {
            a_LdNetwork node = new a_LdNetwork(Alternative);
            CloneTo(node);
            return node;
        }
    }
}
