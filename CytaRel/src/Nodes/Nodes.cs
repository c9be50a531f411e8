/*
 * Defines typed syntax-tree nodes on the Grammatica runtime. t_ classes are Token subclasses for
 * single tokens, and p_ classes are SpecializedProduction wrappers whose Content casts their first
 * child. a_ classes are alternatives whose properties find named children through the
 * elementIndices table. Each class implements a set of i_ interfaces, so one node can be passed to
 * any code that expects one of those grammar positions. For example, t_Duration can be used as an
 * i_TimeLiteral, an i_Constant or an i_Expression.
 */
using System;
using System.Drawing;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    /// <summary>
    /// Because it implements i_Variable, i_Expression, i_LdInput, i_FbdInput and the other listed
    /// interfaces, this single token can be placed directly wherever any of those positions is
    /// expected, without a wrapping production around it.
    /// </summary>
    public class t_UnnamedInput : Token, i_Variable, i_FbdOutput_S2, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput
    {
        /// <summary>
        /// Passes the matched pattern, the matched text and its start line and column unchanged to
        /// the Token base.
        /// </summary>
        public t_UnnamedInput(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col) { }
        /// <summary>
        /// Rebuilds the token from its own Pattern, Image, StartLine and StartColumn, then lets
        /// CloneTo fill the copy before returning it; creating a t_UnnamedInput here keeps the
        /// copy's concrete type, so casts to the i_ interfaces still succeed on it.
        /// </summary>
        public override Node Clone()
        {
            t_UnnamedInput newToken = new t_UnnamedInput(Pattern, Image, StartLine, StartColumn);
            CloneTo(newToken);
            return newToken;
        }
    }
    /// <summary>
    /// Implements no i_ interface, so it can only be read as a plain child token; its constructor
    /// and Clone follow the same pattern as t_UnnamedInput.
    /// </summary>
    public class t_StringReturn : Token
    {
        public t_StringReturn(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col) { }
        public override Node Clone()
        {
            t_StringReturn newToken = new t_StringReturn(Pattern, Image, StartLine, StartColumn);
            CloneTo(newToken);
            return newToken;
        }
    }
    public class t_StringOf : Token
    {
        public t_StringOf(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col) { }
        public override Node Clone()
        {
            t_StringOf newToken = new t_StringOf(Pattern, Image, StartLine, StartColumn);
            CloneTo(newToken);
            return newToken;
        }
    }
    public class t_StringFor : Token
    {
        public t_StringFor(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col) { }
        public override Node Clone()
        {
            t_StringFor newToken = new t_StringFor(Pattern, Image, StartLine, StartColumn);
            CloneTo(newToken);
            return newToken;
        }
    }
    public class t_StringFbdFunctionblock : Token
    {
        public t_StringFbdFunctionblock(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col) { }
        public override Node Clone()
        {
            t_StringFbdFunctionblock newToken = new t_StringFbdFunctionblock(Pattern, Image, StartLine, StartColumn);
            CloneTo(newToken);
            return newToken;
        }
    }
    public class t_StringEndRepeat : Token
    {
        public t_StringEndRepeat(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col) { }
        public override Node Clone()
        {
            t_StringEndRepeat newToken = new t_StringEndRepeat(Pattern, Image, StartLine, StartColumn);
            CloneTo(newToken);
            return newToken;
        }
    }
    public class t_ResourceContents : Token
    {
        public t_ResourceContents(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col) { }
        public override Node Clone()
        {
            t_ResourceContents newToken = new t_ResourceContents(Pattern, Image, StartLine, StartColumn);
            CloneTo(newToken);
            return newToken;
        }
    }
    /// <summary>
    /// Carries the expression chain from i_PrimaryExpression to i_Expression plus i_InitialElement
    /// and i_ArrayInitialization, so a duration literal can be read as a constant, an array
    /// initializer element or an operand without an intermediate node.
    /// </summary>
    public class t_Duration : Token, i_TimeLiteral, i_Constant, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput
    {
        public t_Duration(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col) { }
        public override Node Clone()
        {
            t_Duration newToken = new t_Duration(Pattern, Image, StartLine, StartColumn);
            CloneTo(newToken);
            return newToken;
        }
    }
    public class t_Assign : Token
    {
        public t_Assign(TokenPattern pattern, string image, int line, int col) : base(pattern, image, line, col) { }
        public override Node Clone()
        {
            t_Assign newToken = new t_Assign(Pattern, Image, StartLine, StartColumn);
            CloneTo(newToken);
            return newToken;
        }
    }
    /// <summary>
    /// Wrapper production holding its content as child 0; implementing i_Statement through
    /// i_FunctionBlockBody lets one variable statement fill a statement list or a function body on
    /// its own.
    /// </summary>
    public class p_VariableStatement : SpecializedProduction, i_VariableStatement, i_Statement, i_StatementList, i_FunctionBody, i_FunctionBlockBody
    {
        public p_VariableStatement(ProductionPatternAlternative alt) : base(alt) { }
        /// <summary>
        /// Casts child 0 on every read; the cast throws InvalidCastException if that child does not
        /// implement i_VariableStatement.
        /// </summary>
        public i_VariableStatement Content { get { return (i_VariableStatement)GetChildAt(0); } }
    }
    public class p_TopLevelElement : SpecializedProduction, i_TopLevelElement, i_Start
    {
        public p_TopLevelElement(ProductionPatternAlternative alt) : base(alt) { }
        public i_TopLevelElement Content { get { return (i_TopLevelElement)GetChildAt(0); } }
    }
    public class p_RangeEnd : SpecializedProduction, i_RangeEnd
    {
        public p_RangeEnd(ProductionPatternAlternative alt) : base(alt) { }
        public i_RangeEnd Content { get { return (i_RangeEnd)GetChildAt(0); } }
    }
    public class p_ProgramDeclaration : SpecializedProduction, i_ProgramDeclaration, i_TypeSpec, i_TopLevelElement, i_Start
    {
        public p_ProgramDeclaration(ProductionPatternAlternative alt) : base(alt) { }
        public i_ProgramDeclaration Content { get { return (i_ProgramDeclaration)GetChildAt(0); } }
    }
    public class p_PrimaryExpression_A3_S0 : SpecializedProduction, i_PrimaryExpression_A3_S0
    {
        public p_PrimaryExpression_A3_S0(ProductionPatternAlternative alt) : base(alt) { }
        public i_PrimaryExpression_A3_S0 Content { get { return (i_PrimaryExpression_A3_S0)GetChildAt(0); } }
    }
    public class p_LdEnables : SpecializedProduction, i_LdEnables
    {
        public p_LdEnables(ProductionPatternAlternative alt) : base(alt) { }
        public i_LdEnables Content { get { return (i_LdEnables)GetChildAt(0); } }
    }
    /// <summary>
    /// Has the longest interface list here, running from the integer literal through the expression
    /// chain to the case-list and range-end interfaces, so an integer literal can serve as an
    /// operand, a case-list element or a range end without extra nodes.
    /// </summary>
    public class p_IntegerLiteral_S0 : SpecializedProduction, i_IntegerLiteral_S0, i_IntegerLiteral, i_NumericLiteral, i_Constant, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput, i_CaseListElement, i_CaseList, i_RangeEnd_S1, i_RangeEnd
    {
        public p_IntegerLiteral_S0(ProductionPatternAlternative alt) : base(alt) { }
        public i_IntegerLiteral_S0 Content { get { return (i_IntegerLiteral_S0)GetChildAt(0); } }
    }
    public class p_FbdOutput_S2 : SpecializedProduction, i_FbdOutput_S2
    {
        public p_FbdOutput_S2(ProductionPatternAlternative alt) : base(alt) { }
        public i_FbdOutput_S2 Content { get { return (i_FbdOutput_S2)GetChildAt(0); } }
    }
    public class p_FbdOutput : SpecializedProduction, i_FbdOutput
    {
        public p_FbdOutput(ProductionPatternAlternative alt) : base(alt) { }
        public i_FbdOutput Content { get { return (i_FbdOutput)GetChildAt(0); } }
    }
    /// <summary>
    /// Does not implement i_EquExpression, i_AddExpression, i_Term or i_UnaryExpression, so a
    /// comparison wrapper cannot be passed where those are expected, only where i_Comparison or the
    /// wider interfaces listed are.
    /// </summary>
    public class p_Comparison : SpecializedProduction, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput
    {
        public p_Comparison(ProductionPatternAlternative alt) : base(alt) { }
        public i_Comparison Content { get { return (i_Comparison)GetChildAt(0); } }
    }
    public class p_CaseListElement_A2_S1 : SpecializedProduction, i_CaseListElement_A2_S1
    {
        public p_CaseListElement_A2_S1(ProductionPatternAlternative alt) : base(alt) { }
        public i_CaseListElement_A2_S1 Content { get { return (i_CaseListElement_A2_S1)GetChildAt(0); } }
    }
    public class p_CaseListElement_A1_S0 : SpecializedProduction, i_CaseListElement_A1_S0
    {
        public p_CaseListElement_A1_S0(ProductionPatternAlternative alt) : base(alt) { }
        public i_CaseListElement_A1_S0 Content { get { return (i_CaseListElement_A1_S0)GetChildAt(0); } }
    }
    public class p_CaseListElement_A0_S0 : SpecializedProduction, i_CaseListElement_A0_S0
    {
        public p_CaseListElement_A0_S0(ProductionPatternAlternative alt) : base(alt) { }
        public i_CaseListElement_A0_S0 Content { get { return (i_CaseListElement_A0_S0)GetChildAt(0); } }
    }
    /// <summary>
    /// Element k occupies children elementIndices[k] up to but not including elementIndices[k+1];
    /// each accessor returns null when that range is empty, meaning the element was not matched.
    /// </summary>
    public class a_Subrange_S1_A0 : SpecializedProduction, i_Subrange_S1
    {
        public a_Subrange_S1_A0(ProductionPatternAlternative alt) : base(alt) { }
        /// <summary>
        /// With elementIndices {0,1,2} the literal is child 0 and Range is child 1; with {0,0,1}
        /// this returns null and Range reads child 0.
        /// </summary>
        public i_IntegerLiteral IntegerLiteral { get { return elementIndices[0]<elementIndices[1] ? (i_IntegerLiteral)GetChildAt(elementIndices[0]) : null; } }
        /// <summary>
        /// Reads the same child as IntegerLiteral but casts it to a_IntegerLiteral, so it throws
        /// InvalidCastException if the literal was built by another i_IntegerLiteral class such as
        /// p_IntegerLiteral_S0.
        /// </summary>
        public a_IntegerLiteral IntegerLiteralDirect { get { return elementIndices[0]<elementIndices[1] ? (a_IntegerLiteral)GetChildAt(elementIndices[0]) : null; } }
        public t_Range Range { get { return elementIndices[1]<elementIndices[2] ? (t_Range)GetChildAt(elementIndices[1]) : null; } }
        /// <summary>
        /// Creates a node for the same Alternative and lets CloneTo populate it, so the copy is
        /// again an a_Subrange_S1_A0 and its typed accessors keep working.
        /// </summary>
        public override Node Clone()
        {
            a_Subrange_S1_A0 copy = new a_Subrange_S1_A0(Alternative);
            CloneTo(copy);
            return copy;
        }
    }
    public class a_Statement_A3 : SpecializedProduction, i_Statement, i_StatementList, i_FunctionBody, i_FunctionBlockBody
    {
        public a_Statement_A3(ProductionPatternAlternative alt) : base(alt) { }
        public i_IterationStatement IterationStatement { get { return elementIndices[0]<elementIndices[1] ? (i_IterationStatement)GetChildAt(elementIndices[0]) : null; } }
        /// <summary>
        /// Performs the same i_IterationStatement cast as IterationStatement, so both properties
        /// return the same child.
        /// </summary>
        public i_IterationStatement IterationStatementDirect { get { return elementIndices[0]<elementIndices[1] ? (i_IterationStatement)GetChildAt(elementIndices[0]) : null; } }
        /// <summary>
        /// The semicolon is the second element; this reads null when elementIndices[1] equals
        /// elementIndices[2].
        /// </summary>
        public t_Semicolon Semicolon { get { return elementIndices[1]<elementIndices[2] ? (t_Semicolon)GetChildAt(elementIndices[1]) : null; } }
        public override Node Clone()
        {
            a_Statement_A3 copy = new a_Statement_A3(Alternative);
            CloneTo(copy);
            return copy;
        }
    }
    public class a_ParamAssignment_A1 : SpecializedProduction, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1
    {
        public a_ParamAssignment_A1(ProductionPatternAlternative alt) : base(alt) { }
        /// <summary>
        /// Children are read in grammar order: identifier, t_Assign token, then expression, each
        /// found through its own pair of elementIndices entries.
        /// </summary>
        public t_Identifier Identifier { get { return elementIndices[0]<elementIndices[1] ? (t_Identifier)GetChildAt(elementIndices[0]) : null; } }
        public t_Assign Assign { get { return elementIndices[1]<elementIndices[2] ? (t_Assign)GetChildAt(elementIndices[1]) : null; } }
        public i_Expression Expression { get { return elementIndices[2]<elementIndices[3] ? (i_Expression)GetChildAt(elementIndices[2]) : null; } }
        /// <summary>
        /// Casts to a_Expression rather than i_Expression, which throws for expressions held by
        /// other implementing types such as t_Duration or p_Comparison.
        /// </summary>
        public a_Expression ExpressionDirect { get { return elementIndices[2]<elementIndices[3] ? (a_Expression)GetChildAt(elementIndices[2]) : null; } }
        public override Node Clone()
        {
            a_ParamAssignment_A1 copy = new a_ParamAssignment_A1(Alternative);
            CloneTo(copy);
            return copy;
        }
    }
}
