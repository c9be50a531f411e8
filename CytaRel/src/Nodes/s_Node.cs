/*
 * Defines the node types a parser builds into a syntax tree. Token classes (t_) hold one matched
 * piece of text with its start position. p_ classes are productions that expose their first child
 * through Content. a_ classes are productions whose children fall into consecutive spans recorded
 * in the inherited elementIndices array, with one getter per grammar element. The interface lists
 * let one node object stand wherever any of those interfaces is expected, so a bare token or a
 * literal can fill a slot typed as an expression. Each Clone override rebuilds the node through
 * its own constructor and then calls base.CloneTo, so the copy keeps its concrete type.
 */
using System.Collections.Generic;

using PerCederberg.Grammatica.Runtime;


namespace CytaRel.Nodes {
    /*
     * 
     * Node class definitions
     *
     */

    //
    // Node class for unassigned input
    //

    public class t_UnassignedInput : PerCederberg.Grammatica.Runtime.Token, i_Variable, 
            i_FbdOutput_S2, i_PrimaryExpression, 
            i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, 
            i_Comparison, i_AndExpression, i_XorExpression, i_Expression, 
            i_Subscript, i_ParamAssignment, i_FbInvocation_S0, 
            i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput {

        /// <summary>
        /// Forwards the token pattern, matched text and start line and column unchanged to Token
        /// and adds no state. The class therefore differs from Token only in its runtime type and
        /// its interfaces, which let the bare token fill slots typed as a variable, expression,
        /// subscript, parameter assignment or FBD/LD input.
        /// </summary>
        public t_UnassignedInput(PerCederberg.Grammatica.Runtime.TokenPattern pattern, 
                string image, int line, int col)
            : base(pattern, image, line, col) {
            
        }

        /// <summary>
        /// Builds the copy through this class's own constructor from Pattern, Image, StartLine and
        /// StartColumn, so the copy is again a t_UnassignedInput and passes the same interface
        /// casts as the original. base.CloneTo is then called on the already typed copy before it
        /// is returned.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            t_UnassignedInput clone = new t_UnassignedInput(Pattern, Image, 
                    StartLine, StartColumn);
            base.CloneTo(clone);
            return clone;
        }

    }

    //
    // Node class for ST 'TO'
    //

    public class t_StringTo : PerCederberg.Grammatica.Runtime.Token {

        /// <summary>
        /// Implements no grammar interface, so a t_StringTo node only satisfies casts to its own
        /// type or to its Token and Node base types.
        /// </summary>
        public t_StringTo(PerCederberg.Grammatica.Runtime.TokenPattern pattern, 
                string image, int line, int col)
            : base(pattern, image, line, col) {
            
        }

        /// <summary>
        /// Same copy scheme as the other token classes: construct the same concrete type from the
        /// four position and text values, then call base.CloneTo.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            t_StringTo clone = new t_StringTo(Pattern, Image, 
                    StartLine, StartColumn);
            base.CloneTo(clone);
            return clone;
        }

    }

    //
    // Node class for ST 'EXIT'
    //

    public class t_StringExit : PerCederberg.Grammatica.Runtime.Token, i_ExitStatement, 
            i_IterationStatement, i_Statement, i_StatementList, 
            i_FunctionBody, i_FunctionBlockBody {

        /// <summary>
        /// Because it implements the statement, statement-list and body interfaces, one EXIT token
        /// can stand alone as a whole statement list or function body without a wrapping production
        /// node.
        /// </summary>
        public t_StringExit(PerCederberg.Grammatica.Runtime.TokenPattern pattern, 
                string image, int line, int col)
            : base(pattern, image, line, col) {
            
        }

        /// <summary>
        /// The copy is a t_StringExit, so it still satisfies every statement-level interface the
        /// original did.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            t_StringExit clone = new t_StringExit(Pattern, Image, 
                    StartLine, StartColumn);
            base.CloneTo(clone);
            return clone;
        }

    }

    //
    // Node class for "END_WHILE"
    //

    public class t_StringEndWhile : PerCederberg.Grammatica.Runtime.Token {

        /// <summary>
        /// Carries no grammar interface, so it can only be read through a getter typed
        /// t_StringEndWhile or as a plain Token.
        /// </summary>
        public t_StringEndWhile(PerCederberg.Grammatica.Runtime.TokenPattern pattern, 
                string image, int line, int col)
            : base(pattern, image, line, col) {
            
        }

        /// <summary>
        /// Constructor first, then base.CloneTo, then return, as in every token class here.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            t_StringEndWhile clone = new t_StringEndWhile(Pattern, Image, 
                    StartLine, StartColumn);
            base.CloneTo(clone);
            return clone;
        }

    }

    //
    // Node class for StringComment
    //

    public class t_StringComment : PerCederberg.Grammatica.Runtime.Token {

        /// <summary>
        /// This is the type returned by a_FbdNetwork.StringComment when that slot is present.
        /// </summary>
        public t_StringComment(PerCederberg.Grammatica.Runtime.TokenPattern pattern, 
                string image, int line, int col)
            : base(pattern, image, line, col) {
            
        }

        /// <summary>
        /// Keeps the concrete t_StringComment type on the copy, which the cast in
        /// a_FbdNetwork.StringComment depends on if a cloned tree is read the same way.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            t_StringComment clone = new t_StringComment(Pattern, Image, 
                    StartLine, StartColumn);
            base.CloneTo(clone);
            return clone;
        }

    }

    //
    // Node class for "<="
    //

    public class t_Lsoreq : PerCederberg.Grammatica.Runtime.Token, i_ComparisonOperator {

        /// <summary>
        /// Implements only i_ComparisonOperator, so it may fill a comparison-operator slot but
        /// cannot be cast to any expression interface.
        /// </summary>
        public t_Lsoreq(PerCederberg.Grammatica.Runtime.TokenPattern pattern, 
                string image, int line, int col)
            : base(pattern, image, line, col) {
            
        }

        /// <summary>
        /// Same rebuild-then-CloneTo scheme; the copy stays an i_ComparisonOperator.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            t_Lsoreq clone = new t_Lsoreq(Pattern, Image, 
                    StartLine, StartColumn);
            base.CloneTo(clone);
            return clone;
        }

    }

    //
    // Node class for Implies
    //

    public class t_Implies : PerCederberg.Grammatica.Runtime.Token {

        /// <summary>
        /// Has no grammar interface, so it is reachable only through casts to its own type or its
        /// base types.
        /// </summary>
        public t_Implies(PerCederberg.Grammatica.Runtime.TokenPattern pattern, 
                string image, int line, int col)
            : base(pattern, image, line, col) {
            
        }

        /// <summary>
        /// Rebuilds through the constructor, so the copy is again a t_Implies.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            t_Implies clone = new t_Implies(Pattern, Image, 
                    StartLine, StartColumn);
            base.CloneTo(clone);
            return clone;
        }

    }

    //
    // Node class for elementary type name
    //

    public class t_ElementaryTypeName : PerCederberg.Grammatica.Runtime.Token, 
            i_FbdTypeName, i_SubrangeSpecification_S0, i_SimpleSpecification, 
            i_TypeSpec, i_PrimaryExpression_A3_S0, i_DataTypeName {

        /// <summary>
        /// The interface set lets one token serve as a declared type, a simple or subrange base
        /// type, a data type name, a primary-expression part, or an FBD box type name.
        /// a_FbdBoxTail.FbdTypeName can therefore return this token directly.
        /// </summary>
        public t_ElementaryTypeName(PerCederberg.Grammatica.Runtime.TokenPattern pattern, 
                string image, int line, int col)
            : base(pattern, image, line, col) {
            
        }

        /// <summary>
        /// Keeping the concrete type on the copy keeps all six interface casts valid for the cloned
        /// node.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            t_ElementaryTypeName clone = new t_ElementaryTypeName(Pattern, Image, 
                    StartLine, StartColumn);
            base.CloneTo(clone);
            return clone;
        }

    }

    //
    // Node class for "(*"
    //

    public class t_CommentStart : PerCederberg.Grammatica.Runtime.Token {

        /// <summary>
        /// Implements no grammar interface; only casts to t_CommentStart or its base types succeed.
        /// </summary>
        public t_CommentStart(PerCederberg.Grammatica.Runtime.TokenPattern pattern, 
                string image, int line, int col)
            : base(pattern, image, line, col) {
            
        }

        /// <summary>
        /// Same copy scheme as the other tokens.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            t_CommentStart clone = new t_CommentStart(Pattern, Image, 
                    StartLine, StartColumn);
            base.CloneTo(clone);
            return clone;
        }

    }

    //
    // Node class for VarDeclaration
    //

    public class p_VarDeclaration : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_VarDeclaration {

        /// <summary>
        /// Has no element getters; Content is its only typed view of its children.
        /// </summary>
        public p_VarDeclaration(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        public i_VarDeclaration Content {
            get {
                // Casts child 0 to i_VarDeclaration, the same interface this class implements, so
                // a caller can unwrap one level of nesting. A null child yields null, while a
                // child of another type throws InvalidCastException.
                return (i_VarDeclaration) GetChildAt(0);
            }
        }
    }

    //
    // Node class for Subrange
    //

    public class p_Subrange : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_Subrange {

        /// <summary>
        /// Only the alternative is passed on; the class adds no state of its own.
        /// </summary>
        public p_Subrange(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        public i_Subrange Content {
            get {
                // Returns child 0 as i_Subrange. The result may be a further node of the same
                // kind, so a caller unwrapping nested subranges repeats Content until it reaches a
                // node that is not a p_Subrange.
                return (i_Subrange) GetChildAt(0);
            }
        }
    }

    //
    // Node class for PrimaryExpression_A3_S1_S0
    //

    public class p_PrimaryExpression_A3_S1_S0 : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_PrimaryExpression_A3_S1_S0 {

        /// <summary>
        /// Wrapper for a nested sub-element; its Content has the same interface type as the
        /// wrapper.
        /// </summary>
        public p_PrimaryExpression_A3_S1_S0(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        public i_PrimaryExpression_A3_S1_S0 Content {
            get {
                // The cast throws InvalidCastException if child 0 does not implement
                // i_PrimaryExpression_A3_S1_S0.
                return (i_PrimaryExpression_A3_S1_S0) GetChildAt(0);
            }
        }
    }

    //
    // Node class for MultiplyOperator
    //

    public class p_MultiplyOperator : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_MultiplyOperator {

        /// <summary>
        /// Typed wrapper whose single useful child is the operator at position 0.
        /// </summary>
        public p_MultiplyOperator(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        public i_MultiplyOperator Content {
            get {
                // Returns only child 0; any later children are not reachable through this
                // property.
                return (i_MultiplyOperator) GetChildAt(0);
            }
        }
    }

    //
    // Node class for ForStatement
    //

    public class p_ForStatement : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_ForStatement, i_IterationStatement, i_Statement, i_StatementList, 
            i_FunctionBody, i_FunctionBlockBody {

        /// <summary>
        /// The class satisfies the iteration, statement, statement-list and body interfaces, but
        /// Content is typed only as i_ForStatement, which is narrower than the set the wrapper
        /// itself satisfies.
        /// </summary>
        public p_ForStatement(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        public i_ForStatement Content {
            get {
                // Child 0 must implement i_ForStatement, or the cast throws InvalidCastException.
                return (i_ForStatement) GetChildAt(0);
            }
        }
    }

    //
    // Node class for FbInvocation_S0
    //

    public class p_FbInvocation_S0 : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_FbInvocation_S0 {

        /// <summary>
        /// Typed wrapper; it adds no state beyond the production alternative.
        /// </summary>
        public p_FbInvocation_S0(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        public i_FbInvocation_S0 Content {
            get {
                // Returns child 0 as i_FbInvocation_S0; that interface is also implemented by
                // expression-level classes such as p_EquExpression and t_UnassignedInput, so the
                // result may be any of them.
                return (i_FbInvocation_S0) GetChildAt(0);
            }
        }
    }

    //
    // Node class for FbdOutputs
    //

    public class p_FbdOutputs : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_FbdOutputs {

        /// <summary>
        /// Typed wrapper for the output part of an FBD box.
        /// </summary>
        public p_FbdOutputs(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        public i_FbdOutputs Content {
            get {
                // The cast succeeds on null, returning null, and throws on a child that lacks
                // i_FbdOutputs.
                return (i_FbdOutputs) GetChildAt(0);
            }
        }
    }

    //
    // Node class for EquExpression
    //

    public class p_EquExpression : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, 
            i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, 
            i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput {

        /// <summary>
        /// Implements i_EquExpression and every wider level above it (comparison, and, xor,
        /// expression) as well as the subscript, parameter and input slots. The node can therefore
        /// be returned from a getter typed at any of those levels without an extra wrapper.
        /// </summary>
        public p_EquExpression(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        public i_EquExpression Content {
            get {
                // Content is typed at the equality level, so a caller who needs a wider level can
                // still use the node itself.
                return (i_EquExpression) GetChildAt(0);
            }
        }
    }

    //
    // Node class for BitStringLiteral
    //

    public class p_BitStringLiteral : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_BitStringLiteral, i_Constant, i_InitialElement, i_ArrayInitialElements, 
            i_ArrayInitialization, i_PrimaryExpression, i_UnaryExpression, 
            i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, 
            i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, 
            i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput, 
            i_CaseListElement, i_CaseList, i_RangeEnd_S1, i_RangeEnd {

        /// <summary>
        /// Implements the whole chain from primary expression up to expression, plus the constant,
        /// initializer, case-list and range-end interfaces, so a literal can sit directly in any of
        /// those slots.
        /// </summary>
        public p_BitStringLiteral(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        public i_BitStringLiteral Content {
            get {
                // Child 0 is returned as i_BitStringLiteral, which may be another
                // p_BitStringLiteral or an a_BitStringLiteral.
                return (i_BitStringLiteral) GetChildAt(0);
            }
        }
    }

    //
    // Node class for ArrayInitialization_S0
    //

    public class p_ArrayInitialization_S0 : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_ArrayInitialization_S0 {

        /// <summary>
        /// Typed wrapper for a part of an array initializer.
        /// </summary>
        public p_ArrayInitialization_S0(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        public i_ArrayInitialization_S0 Content {
            get {
                // Reads child 0 only; the cast throws if that child lacks the interface.
                return (i_ArrayInitialization_S0) GetChildAt(0);
            }
        }
    }

    //
    // Node class for ActionDeclaration
    //

    public class p_ActionDeclaration : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_ActionDeclaration, i_TypeSpec, i_TopLevelElement, i_Start {

        /// <summary>
        /// Also implements i_TopLevelElement and i_Start, so an action declaration can appear where
        /// a whole top-level element or the start symbol is expected.
        /// </summary>
        public p_ActionDeclaration(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        public i_ActionDeclaration Content {
            get {
                // Returns child 0 as i_ActionDeclaration, the same interface as the wrapper.
                return (i_ActionDeclaration) GetChildAt(0);
            }
        }
    }

    //
    // Node class for LdContact
    //

    public class a_LdContact : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_LdContact, i_LdInput {

        /// <summary>
        /// Only the alternative is taken. The getters below read elementIndices but never write it,
        /// so its spans must already match the children when they are called.
        /// </summary>
        public a_LdContact(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        // Returns the t_StringLdContact node at the specified position
        public t_StringLdContact StringLdContact {
            get {
                // Element k occupies children elementIndices[k] up to but not including
                // elementIndices[k+1]. An empty span means the element was not matched, and the
                // getter returns null rather than reading a neighbour's child. Example: with
                // elementIndices {0,1,1,2}, StringLdContact is child 0, Expression has the empty
                // span 1..1 and returns null, and FbdExpressionTag returns child 1.
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_StringLdContact)GetChildAt(elementIndices[0]);
                } 
                return null;
            }
        }

        // Returns the i_Expression node at the specified position
        public i_Expression Expression {
            get {
                // Returns only the first child of the expression span, typed as the i_Expression
                // interface.
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_Expression)GetChildAt(elementIndices[1]);
                } 
                return null;
            }
        }

        // Returns the a_Expression node at the specified position
        public a_Expression ExpressionDirect {
            get {
                // Reads the same child as Expression but casts it to the concrete a_Expression. It
                // succeeds only when the child's runtime type is a_Expression, and throws
                // InvalidCastException if the slot holds another i_Expression such as
                // p_EquExpression or t_UnassignedInput.
                if (elementIndices[1] < elementIndices[2]) {
                    return (a_Expression)GetChildAt(elementIndices[1]);
                } 
                return null;
            }
        }

        // Returns the i_FbdExpressionTag node at the specified position
        public i_FbdExpressionTag FbdExpressionTag {
            get {
                // The tag is optional; an empty span for element 2 gives null.
                if (elementIndices[2] < elementIndices[3]) {
                    return (i_FbdExpressionTag)GetChildAt(elementIndices[2]);
                } 
                return null;
            }
        }

        // Returns the a_FbdExpressionTag node at the specified position
        public a_FbdExpressionTag FbdExpressionTagDirect {
            get {
                // Concrete-type variant of FbdExpressionTag; it throws if the child implements
                // i_FbdExpressionTag through a class other than a_FbdExpressionTag.
                if (elementIndices[2] < elementIndices[3]) {
                    return (a_FbdExpressionTag)GetChildAt(elementIndices[2]);
                } 
                return null;
            }
        }

        /// <summary>
        /// Production copies are rebuilt from Alternative alone; children and elementIndices are
        /// not passed to the constructor, so whatever the copy keeps of them comes through
        /// base.CloneTo.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            a_LdContact clone = new a_LdContact(Alternative);
            base.CloneTo(clone);
            return clone;
        }
    }

    //
    // Node class for LadderDiagram
    //

    public class a_LadderDiagram : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_LadderDiagram, i_FunctionBody, i_FunctionBlockBody {

        /// <summary>
        /// Four single elements (slots 0 to 3) are followed by a repeated element in slot 4, so
        /// elementIndices is read up to position 5.
        /// </summary>
        public a_LadderDiagram(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        // Returns the t_LdStart node at the specified position
        public t_LdStart LdStart {
            get {
                // Same empty-span rule as the other getters: an unmatched start token gives null.
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_LdStart)GetChildAt(elementIndices[0]);
                } 
                return null;
            }
        }

        // Returns the t_StringNetworks node at the specified position
        public t_StringNetworks StringNetworks {
            get {
                // Reads the first child of element 1's span, or null when that span is empty.
                if (elementIndices[1] < elementIndices[2]) {
                    return (t_StringNetworks)GetChildAt(elementIndices[1]);
                } 
                return null;
            }
        }

        // Returns the t_Colon node at the specified position
        public t_Colon Colon {
            get {
                // Returns the colon token of slot 2, or null if it was not matched.
                if (elementIndices[2] < elementIndices[3]) {
                    return (t_Colon)GetChildAt(elementIndices[2]);
                } 
                return null;
            }
        }

        // Returns the t_Integer node at the specified position
        public t_Integer Integer {
            get {
                // The integer token in slot 3; null when elementIndices[3] equals
                // elementIndices[4].
                if (elementIndices[3] < elementIndices[4]) {
                    return (t_Integer)GetChildAt(elementIndices[3]);
                } 
                return null;
            }
        }

        // Returns the i_LadderDiagram_S0 node at the specified position
        public i_LadderDiagram_S0 LadderDiagram_S0(int index) {
            // The index is an offset into slot 4's span. Example: with elementIndices
            // {0,1,2,3,4,7}, index 0 gives child 4, index 2 gives child 6, and index 3 reaches 7,
            // which is not below 7, so it gives null instead of throwing.
            if (elementIndices[4] + index < elementIndices[5]) {
                return (i_LadderDiagram_S0)GetChildAt(elementIndices[4] + index);
            } 
            return null;
        }

        // Returns a list of i_LadderDiagram_S0 nodes
        public List<i_LadderDiagram_S0> LadderDiagram_S0List {
            get {
                // Builds a new list on every call, so adding to or removing from it leaves the
                // node's children unchanged.
                List<i_LadderDiagram_S0> end =
                        new List<i_LadderDiagram_S0>();
                // Walks the whole span of slot 4; an empty span gives an empty list, never null. A
                // child lacking the interface throws partway through the loop.
                for (int i = elementIndices[4]; i < elementIndices[5]; i++) {
                    end.Add((i_LadderDiagram_S0)(GetChildAt(i)));
                }
                return end;
            }
        }

        // Returns the a_LadderDiagram_S0 node at the specified position
        public a_LadderDiagram_S0 LadderDiagram_S0Direct(int index) {
            // Same index arithmetic as LadderDiagram_S0, but the child is cast to the concrete
            // a_LadderDiagram_S0.
            if (elementIndices[4] + index < elementIndices[5]) {
                return (a_LadderDiagram_S0)GetChildAt(elementIndices[4] + index);
            } 
            return null;
        }

        // Returns a list of a_LadderDiagram_S0 nodes
        public List<a_LadderDiagram_S0> LadderDiagram_S0DirectList {
            get {
                List<a_LadderDiagram_S0> end =
                        new List<a_LadderDiagram_S0>();
                // Every child in the span must be an a_LadderDiagram_S0, or the cast throws
                // partway through building the list.
                for (int i = elementIndices[4]; i < elementIndices[5]; i++) {
                    end.Add((a_LadderDiagram_S0)(GetChildAt(i)));
                }
                return end;
            }
        }

        /// <summary>
        /// Rebuilds from Alternative and then calls base.CloneTo, like the other a_ classes.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            a_LadderDiagram clone = new a_LadderDiagram(Alternative);
            base.CloneTo(clone);
            return clone;
        }
    }

    //
    // Node class for IfStatement_S0
    //

    public class a_IfStatement_S0 : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_IfStatement_S0 {

        /// <summary>
        /// Slots 0 to 3 hold, in order, the ELSIF keyword, the condition, the THEN keyword and the
        /// statement list, so elementIndices is read up to position 4.
        /// </summary>
        public a_IfStatement_S0(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        // Returns the t_StringElsif node at the specified position
        public t_StringElsif StringElsif {
            get {
                // Example: with elementIndices {0,1,2,3,3}, StringElsif, Expression and StringThen
                // return children 0, 1 and 2, while the statement list span 3..3 is empty and
                // returns null.
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_StringElsif)GetChildAt(elementIndices[0]);
                } 
                return null;
            }
        }

        // Returns the i_Expression node at the specified position
        public i_Expression Expression {
            get {
                // Only the first child of the condition span is returned.
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_Expression)GetChildAt(elementIndices[1]);
                } 
                return null;
            }
        }

        // Returns the a_Expression node at the specified position
        public a_Expression ExpressionDirect {
            get {
                // Throws InvalidCastException if the condition node implements i_Expression
                // without being an a_Expression.
                if (elementIndices[1] < elementIndices[2]) {
                    return (a_Expression)GetChildAt(elementIndices[1]);
                } 
                return null;
            }
        }

        // Returns the t_StringThen node at the specified position
        public t_StringThen StringThen {
            get {
                // The THEN token, or null when slot 2 is empty.
                if (elementIndices[2] < elementIndices[3]) {
                    return (t_StringThen)GetChildAt(elementIndices[2]);
                } 
                return null;
            }
        }

        // Returns the i_StatementList node at the specified position
        public i_StatementList StatementList {
            get {
                // Typed as the interface, so a single t_StringExit or p_ForStatement, which both
                // implement i_StatementList, can be returned here directly.
                if (elementIndices[3] < elementIndices[4]) {
                    return (i_StatementList)GetChildAt(elementIndices[3]);
                } 
                return null;
            }
        }

        // Returns the a_StatementList node at the specified position
        public a_StatementList StatementListDirect {
            get {
                // Casts to the concrete a_StatementList. When the slot holds a t_StringExit or
                // p_ForStatement the cast throws, while StatementList returns the same child
                // without error.
                if (elementIndices[3] < elementIndices[4]) {
                    return (a_StatementList)GetChildAt(elementIndices[3]);
                } 
                return null;
            }
        }

        /// <summary>
        /// Copy scheme shared with the other a_ classes.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            a_IfStatement_S0 clone = new a_IfStatement_S0(Alternative);
            base.CloneTo(clone);
            return clone;
        }
    }

    //
    // Node class for FbdNetwork
    //

    public class a_FbdNetwork : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_FbdNetwork {

        /// <summary>
        /// Six single elements occupy slots 0 to 5, so elementIndices must have at least seven
        /// entries.
        /// </summary>
        public a_FbdNetwork(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        // Returns the t_StringNetwork node at the specified position
        public t_StringNetwork StringNetwork {
            get {
                // The network keyword from slot 0, or null when that span is empty.
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_StringNetwork)GetChildAt(elementIndices[0]);
                } 
                return null;
            }
        }

        // Returns the i_FbdNetwork_S0 node at the specified position
        public i_FbdNetwork_S0 FbdNetwork_S0 {
            get {
                // Returns the first child of slot 1 typed as i_FbdNetwork_S0.
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_FbdNetwork_S0)GetChildAt(elementIndices[1]);
                } 
                return null;
            }
        }

        // Returns the a_LdNetwork_S0 node at the specified position
        public a_LdNetwork_S0 LdNetwork_S0Direct {
            get {
                if (elementIndices[1] < elementIndices[2]) {
                    return (a_LdNetwork_S0)GetChildAt(elementIndices[1]);
                } 
                return null;
            }
        }

        // Returns the t_StringComment node at the specified position
        public t_StringComment StringComment {
            get {
                // Slots 2 to 4 hold a comment keyword, a string and a comment end. Each getter
                // checks its own span, so any of the three can be null independently of the
                // others.
                if (elementIndices[2] < elementIndices[3]) {
                    return (t_StringComment)GetChildAt(elementIndices[2]);
                } 
                return null;
            }
        }

        // Returns the t_SingleByteCharacterString node at the specified position
        public t_SingleByteCharacterString SingleByteCharacterString {
            get {
                // The string token of slot 3, or null when its span is empty.
                if (elementIndices[3] < elementIndices[4]) {
                    return (t_SingleByteCharacterString)GetChildAt(elementIndices[3]);
                } 
                return null;
            }
        }

        // Returns the t_StringEndComment node at the specified position
        public t_StringEndComment StringEndComment {
            get {
                // Null when elementIndices[4] equals elementIndices[5].
                if (elementIndices[4] < elementIndices[5]) {
                    return (t_StringEndComment)GetChildAt(elementIndices[4]);
                } 
                return null;
            }
        }

        // Returns the i_FbdInput node at the specified position
        public i_FbdInput FbdInput {
            get {
                // Returns the first child of slot 5 as i_FbdInput; that may be a literal, an
                // equality expression or a t_UnassignedInput token.
                if (elementIndices[5] < elementIndices[6]) {
                    return (i_FbdInput)GetChildAt(elementIndices[5]);
                } 
                return null;
            }
        }

        // Returns the i_FbdInput node at the specified position
        public i_FbdInput FbdInputDirect {
            get {
                // Casts to the same interface as FbdInput, so both getters return the same node in
                // every case.
                if (elementIndices[5] < elementIndices[6]) {
                    return (i_FbdInput)GetChildAt(elementIndices[5]);
                } 
                return null;
            }
        }

        /// <summary>
        /// Rebuilds from Alternative, then calls base.CloneTo.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            a_FbdNetwork clone = new a_FbdNetwork(Alternative);
            base.CloneTo(clone);
            return clone;
        }
    }

    //
    // Node class for FbdBoxTail
    //

    public class a_FbdBoxTail : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_FbdBoxTail {

        /// <summary>
        /// Four single elements (slots 0 to 3) are followed by repeated inputs in slot 4 and single
        /// elements in slots 5 and 6, so elementIndices is read up to position 7.
        /// </summary>
        public a_FbdBoxTail(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        // Returns the t_StringBoxExpr node at the specified position
        public t_StringBoxExpr StringBoxExpr {
            get {
                // The box keyword from slot 0, or null if unmatched.
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_StringBoxExpr)GetChildAt(elementIndices[0]);
                } 
                return null;
            }
        }

        // Returns the t_Colon node at the specified position
        public t_Colon Colon {
            get {
                // The colon in slot 1; null on an empty span.
                if (elementIndices[1] < elementIndices[2]) {
                    return (t_Colon)GetChildAt(elementIndices[1]);
                } 
                return null;
            }
        }

        // Returns the t_Integer node at the specified position
        public t_Integer Integer {
            get {
                // The integer token of slot 2, or null.
                if (elementIndices[2] < elementIndices[3]) {
                    return (t_Integer)GetChildAt(elementIndices[2]);
                } 
                return null;
            }
        }

        // Returns the t_StringEnabled node at the specified position
        public t_StringEnabled StringEnabled {
            get {
                // The enabled keyword from slot 3; null when not matched.
                if (elementIndices[3] < elementIndices[4]) {
                    return (t_StringEnabled)GetChildAt(elementIndices[3]);
                } 
                return null;
            }
        }

        // Returns the i_FbdInput node at the specified position
        public i_FbdInput FbdInput(int index) {
            // Index is an offset from elementIndices[4]. Example: with a span of 5..8, index 1
            // gives child 6 and index 3 gives null.
            if (elementIndices[4] + index < elementIndices[5]) {
                return (i_FbdInput)GetChildAt(elementIndices[4] + index);
            } 
            return null;
        }

        // Returns a list of i_FbdInput nodes
        public List<i_FbdInput> FbdInputList {
            get {
                List<i_FbdInput> end =
                        new List<i_FbdInput>();
                // Walks slot 4's span into a new list on each call; an empty span yields an empty
                // list.
                for (int i = elementIndices[4]; i < elementIndices[5]; i++) {
                    end.Add((i_FbdInput)(GetChildAt(i)));
                }
                return end;
            }
        }

        // Returns the i_FbdInput node at the specified position
        public i_FbdInput FbdInputDirect(int index) {
            // Uses the same offset check and interface cast as FbdInput(int), so the two methods
            // return the same node for the same index.
            if (elementIndices[4] + index < elementIndices[5]) {
                return (i_FbdInput)GetChildAt(elementIndices[4] + index);
            } 
            return null;
        }

        // Returns a list of i_FbdInput nodes
        public List<i_FbdInput> FbdInputDirectList {
            get {
                List<i_FbdInput> end =
                        new List<i_FbdInput>();
                // Same loop and casts as FbdInputList, so both lists hold the same nodes in the
                // same order.
                for (int i = elementIndices[4]; i < elementIndices[5]; i++) {
                    end.Add((i_FbdInput)(GetChildAt(i)));
                }
                return end;
            }
        }

        // Returns the i_FbdExpressionTag node at the specified position
        public i_FbdExpressionTag FbdExpressionTag {
            get {
                // The expression tag that follows the inputs, or null when slot 5 is empty.
                if (elementIndices[5] < elementIndices[6]) {
                    return (i_FbdExpressionTag)GetChildAt(elementIndices[5]);
                } 
                return null;
            }
        }

        // Returns the a_FbdExpressionTag node at the specified position
        public a_FbdExpressionTag FbdExpressionTagDirect {
            get {
                // Throws if the tag implements i_FbdExpressionTag through a class other than
                // a_FbdExpressionTag.
                if (elementIndices[5] < elementIndices[6]) {
                    return (a_FbdExpressionTag)GetChildAt(elementIndices[5]);
                } 
                return null;
            }
        }

        // Returns the i_FbdTypeName node at the specified position
        public i_FbdTypeName FbdTypeName {
            get {
                // The last element, slot 6; a t_ElementaryTypeName token can be returned here
                // because it implements i_FbdTypeName.
                if (elementIndices[6] < elementIndices[7]) {
                    return (i_FbdTypeName)GetChildAt(elementIndices[6]);
                } 
                return null;
            }
        }

        // Returns the i_FbdTypeName node at the specified position
        public i_FbdTypeName FbdTypeNameDirect {
            get {
                // Same child and same interface cast as FbdTypeName.
                if (elementIndices[6] < elementIndices[7]) {
                    return (i_FbdTypeName)GetChildAt(elementIndices[6]);
                } 
                return null;
            }
        }

        /// <summary>
        /// Same copy scheme as the other a_ classes.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            a_FbdBoxTail clone = new a_FbdBoxTail(Alternative);
            base.CloneTo(clone);
            return clone;
        }
    }

    //
    // Node class for BitStringLiteral
    //

    public class a_BitStringLiteral : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_BitStringLiteral, i_Constant, i_InitialElement, i_ArrayInitialElements, 
            i_ArrayInitialization, i_PrimaryExpression, i_UnaryExpression, 
            i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, 
            i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, 
            i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput, 
            i_CaseListElement, i_CaseList, i_RangeEnd_S1, i_RangeEnd {

        /// <summary>
        /// Slot 0 is a type prefix and slot 1 the literal body; the class carries the same
        /// interface set as p_BitStringLiteral, so either form fits the same slots.
        /// </summary>
        public a_BitStringLiteral(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        // Returns the t_BitStringTypePrefix node at the specified position
        public t_BitStringTypePrefix BitStringTypePrefix {
            get {
                // The prefix is read only when its span is non-empty; a literal without one gives
                // null here.
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_BitStringTypePrefix)GetChildAt(elementIndices[0]);
                } 
                return null;
            }
        }

        // Returns the i_BitStringLiteral_S0 node at the specified position
        public i_BitStringLiteral_S0 BitStringLiteral_S0 {
            get {
                // The literal body from slot 1, or null when elementIndices[1] equals
                // elementIndices[2].
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_BitStringLiteral_S0)GetChildAt(elementIndices[1]);
                } 
                return null;
            }
        }

        // Returns the i_BitStringLiteral_S0 node at the specified position
        public i_BitStringLiteral_S0 BitStringLiteral_S0Direct {
            get {
                // Reads the same child with the same interface cast as BitStringLiteral_S0.
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_BitStringLiteral_S0)GetChildAt(elementIndices[1]);
                } 
                return null;
            }
        }

        /// <summary>
        /// The copy is an a_BitStringLiteral, so every interface cast listed on the class still
        /// holds for it.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            a_BitStringLiteral clone = new a_BitStringLiteral(Alternative);
            base.CloneTo(clone);
            return clone;
        }
    }

    //
    // Node class for AssignmentStatement_S0
    //

    public class a_AssignmentStatement_S0 : PerCederberg.Grammatica.Runtime.SpecializedProduction, 
            i_AssignmentStatement_S0 {

        /// <summary>
        /// Slot 0 is the assignment operator and slot 1 the right-hand expression.
        /// </summary>
        public a_AssignmentStatement_S0(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt)
            : base(alt) {
            
        }

        // Returns the t_Assign node at the specified position
        public t_Assign Assign {
            get {
                // Null when the assignment token's span is empty.
                if (elementIndices[0] < elementIndices[1]) {
                    return (t_Assign)GetChildAt(elementIndices[0]);
                } 
                return null;
            }
        }

        // Returns the i_Expression node at the specified position
        public i_Expression Expression {
            get {
                // Returns the first child of slot 1 as i_Expression, which may be a literal or a
                // bare t_UnassignedInput token.
                if (elementIndices[1] < elementIndices[2]) {
                    return (i_Expression)GetChildAt(elementIndices[1]);
                } 
                return null;
            }
        }

        // Returns the a_Expression node at the specified position
        public a_Expression ExpressionDirect {
            get {
                // Throws InvalidCastException when the right-hand side is an i_Expression other
                // than an a_Expression.
                if (elementIndices[1] < elementIndices[2]) {
                    return (a_Expression)GetChildAt(elementIndices[1]);
                } 
                return null;
            }
        }

        /// <summary>
        /// Rebuilds from Alternative and calls base.CloneTo before returning.
        /// </summary>
        public override PerCederberg.Grammatica.Runtime.Node Clone() {
            a_AssignmentStatement_S0 clone = new a_AssignmentStatement_S0(Alternative);
            base.CloneTo(clone);
            return clone;
        }
    }
}
