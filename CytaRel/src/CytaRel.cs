/*
 * Defines typed parse-tree node classes and two tree passes for a Grammatica-based parser. Each
 * production node class reads its children through an elementIndices boundary table: an element is
 * present only when its range is non-empty, and repeated elements are read by offset into their
 * range. ABBSTTreeTransformer walks the tree with the CONTINUE strategy, collapses single-element
 * productions and optionally reports progress on the start rule and assignment statements.
 * Compactor builds on it: it gathers global and config declarations into generated list nodes at
 * the end of the root, keeps selected nodes from collapsing, collapses other one-child nodes, and
 * can drop listed generated functions.
 */
using System;
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel {
    namespace Nodes {
        /// <summary>
        /// Typed view of one type-declaration production: identifier, colon, type spec, optional
        /// suffix and semicolon, each read from its own slot in elementIndices.
        /// </summary>
        public class a_TypeDeclaration : SpecializedProduction, i_TypeDeclaration {
            public a_TypeDeclaration(ProductionPatternAlternative alt) : base(alt) {}
            /// <summary>
            /// Slot k covers children elementIndices[k] up to, but not including,
            /// elementIndices[k+1]; an empty range means the element was not matched, so null is
            /// returned. With elementIndices of {0,1,1,2,3,4}, Colon's range 1..1 is empty and
            /// yields null, while TypeSpec reads child 1.
            /// </summary>
            public t_Identifier Identifier {
                get {
                    if (elementIndices[0] < elementIndices[1]) {
                        return (t_Identifier)GetChildAt(elementIndices[0]);
                    } else {
                        return null;
                    }
                }
            }
            public t_Colon Colon {
                get {
                    if (elementIndices[1] < elementIndices[2]) {
                        return (t_Colon)GetChildAt(elementIndices[1]);
                    } else {
                        return null;
                    }
                }
            }
            public i_TypeSpec TypeSpec {
                get {
                    if (elementIndices[2] < elementIndices[3]) {
                        return (i_TypeSpec)GetChildAt(elementIndices[2]);
                    } else {
                        return null;
                    }
                }
            }
            /// <summary>
            /// The Direct variant reads the same child as TypeSpec; it only differs where its
            /// return type is a concrete class, and then a child of another implementation makes
            /// the cast throw InvalidCastException.
            /// </summary>
            public i_TypeSpec TypeSpecDirect {
                get {
                    if (elementIndices[2] < elementIndices[3]) {
                        return (i_TypeSpec)GetChildAt(elementIndices[2]);
                    } else {
                        return null;
                    }
                }
            }
            public i_TypeDeclaration_S0 TypeDeclaration_S0 {
                get {
                    if (elementIndices[3] < elementIndices[4]) {
                        return (i_TypeDeclaration_S0)GetChildAt(elementIndices[3]);
                    } else {
                        return null;
                    }
                }
            }
            /// <summary>
            /// Reads the same slot as TypeDeclaration_S0 but casts the child to the concrete
            /// a_VarDeclaration_S0 class.
            /// </summary>
            public a_VarDeclaration_S0 VarDeclaration_S0Direct {
                get {
                    if (elementIndices[3] < elementIndices[4]) {
                        return (a_VarDeclaration_S0)GetChildAt(elementIndices[3]);
                    } else {
                        return null;
                    }
                }
            }
            public t_Semicolon Semicolon {
                get {
                    if (elementIndices[4] < elementIndices[5]) {
                        return (t_Semicolon)GetChildAt(elementIndices[4]);
                    } else {
                        return null;
                    }
                }
            }
            /// <summary>
            /// A new node is built on the same grammar alternative so that the element layout
            /// matches, and then CloneTo copies the node's contents into it.
            /// </summary>
            public override Node Clone() {
                a_TypeDeclaration clone = new a_TypeDeclaration(Alternative);
                CloneTo(clone);
                return clone;
            }
        }

        /// <summary>
        /// Holds one multiply operator and the unary expression after it, as one repeated step of a
        /// term.
        /// </summary>
        public class a_Term_S0 : SpecializedProduction, i_Term_S0 {
            public a_Term_S0(ProductionPatternAlternative alt) : base(alt) {}
            public i_MultiplyOperator MultiplyOperator {
                get {
                    if (elementIndices[0] < elementIndices[1]) {
                        return (i_MultiplyOperator)GetChildAt(elementIndices[0]);
                    } else {
                        return null;
                    }
                }
            }
            public i_MultiplyOperator MultiplyOperatorDirect {
                get {
                    if (elementIndices[0] < elementIndices[1]) {
                        return (i_MultiplyOperator)GetChildAt(elementIndices[0]);
                    } else {
                        return null;
                    }
                }
            }
            public i_UnaryExpression UnaryExpression {
                get {
                    if (elementIndices[1] < elementIndices[2]) {
                        return (i_UnaryExpression)GetChildAt(elementIndices[1]);
                    } else {
                        return null;
                    }
                }
            }
            /// <summary>
            /// Casts to the concrete a_UnaryExpression, unlike UnaryExpression, which returns the
            /// interface.
            /// </summary>
            public a_UnaryExpression UnaryExpressionDirect {
                get {
                    if (elementIndices[1] < elementIndices[2]) {
                        return (a_UnaryExpression)GetChildAt(elementIndices[1]);
                    } else {
                        return null;
                    }
                }
            }
            public override Node Clone() {
                a_Term_S0 clone = new a_Term_S0(Alternative);
                CloneTo(clone);
                return clone;
            }
        }

        /// <summary>
        /// A structure type spec: opening keyword, first declaration and semicolon, then a repeated
        /// run of further declarations in slot 3, then the closing keyword. It also implements
        /// i_TypeSpec, so it can fill the TypeSpec slot of a type declaration.
        /// </summary>
        public class a_StructureSpecification : SpecializedProduction, i_StructureSpecification, i_TypeSpec {
            public a_StructureSpecification(ProductionPatternAlternative alt) : base(alt) {}
            public t_StringStruct StringStruct {
                get {
                    if (elementIndices[0] < elementIndices[1]) {
                        return (t_StringStruct)GetChildAt(elementIndices[0]);
                    } else {
                        return null;
                    }
                }
            }
            public i_VarDeclaration VarDeclaration {
                get {
                    if (elementIndices[1] < elementIndices[2]) {
                        return (i_VarDeclaration)GetChildAt(elementIndices[1]);
                    } else {
                        return null;
                    }
                }
            }
            public a_VarDeclaration VarDeclarationDirect {
                get {
                    if (elementIndices[1] < elementIndices[2]) {
                        return (a_VarDeclaration)GetChildAt(elementIndices[1]);
                    } else {
                        return null;
                    }
                }
            }
            public t_Semicolon Semicolon {
                get {
                    if (elementIndices[2] < elementIndices[3]) {
                        return (t_Semicolon)GetChildAt(elementIndices[2]);
                    } else {
                        return null;
                    }
                }
            }
            /// <summary>
            /// The index counts from zero within the repeated range. With elementIndices[3]=3 and
            /// elementIndices[4]=6, index 2 returns child 5, and index 3 gives 6, which is not
            /// below 6, so it returns null.
            /// </summary>
            public i_StructureSpecification_S0 StructureSpecification_S0(int index) {
                if (elementIndices[3] + index < elementIndices[4]) {
                    return (i_StructureSpecification_S0)GetChildAt(elementIndices[3] + index);
                } else {
                    return null;
                }
            }
            /// <summary>
            /// A new list is built on each read, holding every child in slot 3 in tree order; it is
            /// empty when the range is empty.
            /// </summary>
            public List<i_StructureSpecification_S0> StructureSpecification_S0List {
                get {
                    List<i_StructureSpecification_S0> list = new List<i_StructureSpecification_S0>();
                    for (int i = elementIndices[3]; i < elementIndices[4]; i++) {
                        list.Add((i_StructureSpecification_S0)GetChildAt(i));
                    }
                    return list;
                }
            }
            /// <summary>
            /// Same range and bounds check as StructureSpecification_S0(int), but each child is
            /// cast to the concrete a_VarDeclarations_S0 class.
            /// </summary>
            public a_VarDeclarations_S0 VarDeclarations_S0Direct(int index) {
                if (elementIndices[3] + index < elementIndices[4]) {
                    return (a_VarDeclarations_S0)GetChildAt(elementIndices[3] + index);
                } else {
                    return null;
                }
            }
            /// <summary>
            /// A fresh list of the same slot-3 children, cast to the concrete class, so every child
            /// in the range must be an a_VarDeclarations_S0.
            /// </summary>
            public List<a_VarDeclarations_S0> VarDeclarations_S0DirectList {
                get {
                    List<a_VarDeclarations_S0> list = new List<a_VarDeclarations_S0>();
                    for (int i = elementIndices[3]; i < elementIndices[4]; i++) {
                        list.Add((a_VarDeclarations_S0)GetChildAt(i));
                    }
                    return list;
                }
            }
            public t_StringEndStruct StringEndStruct {
                get {
                    if (elementIndices[4] < elementIndices[5]) {
                        return (t_StringEndStruct)GetChildAt(elementIndices[4]);
                    } else {
                        return null;
                    }
                }
            }
            public override Node Clone() {
                a_StructureSpecification clone = new a_StructureSpecification(Alternative);
                CloneTo(clone);
                return clone;
            }
        }

        /// <summary>
        /// Parenthesised expression. It implements the whole chain of expression interfaces, so it
        /// can stand wherever any of those levels, an input or a parameter assignment is expected.
        /// </summary>
        public class a_PrimaryExpression_A2 : SpecializedProduction, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput {
            public a_PrimaryExpression_A2(ProductionPatternAlternative alt) : base(alt) {}
            public t_Lparen Lparen {
                get {
                    if (elementIndices[0] < elementIndices[1]) {
                        return (t_Lparen)GetChildAt(elementIndices[0]);
                    } else {
                        return null;
                    }
                }
            }
            public i_Expression Expression {
                get {
                    if (elementIndices[1] < elementIndices[2]) {
                        return (i_Expression)GetChildAt(elementIndices[1]);
                    } else {
                        return null;
                    }
                }
            }
            /// <summary>
            /// Concrete-typed read of the inner expression in slot 1, between the two parentheses.
            /// </summary>
            public a_Expression ExpressionDirect {
                get {
                    if (elementIndices[1] < elementIndices[2]) {
                        return (a_Expression)GetChildAt(elementIndices[1]);
                    } else {
                        return null;
                    }
                }
            }
            public t_Rparen Rparen {
                get {
                    if (elementIndices[2] < elementIndices[3]) {
                        return (t_Rparen)GetChildAt(elementIndices[2]);
                    } else {
                        return null;
                    }
                }
            }
            public override Node Clone() {
                a_PrimaryExpression_A2 clone = new a_PrimaryExpression_A2(Alternative);
                CloneTo(clone);
                return clone;
            }
        }

        /// <summary>
        /// Function-block call: a parameter part between parentheses; FbInvocation_S0 is null when
        /// slot 1 is empty.
        /// </summary>
        public class a_FbInvocation : SpecializedProduction, i_FbInvocation {
            public a_FbInvocation(ProductionPatternAlternative alt) : base(alt) {}
            public t_Lparen Lparen {
                get {
                    if (elementIndices[0] < elementIndices[1]) {
                        return (t_Lparen)GetChildAt(elementIndices[0]);
                    } else {
                        return null;
                    }
                }
            }
            public i_FbInvocation_S0 FbInvocation_S0 {
                get {
                    if (elementIndices[1] < elementIndices[2]) {
                        return (i_FbInvocation_S0)GetChildAt(elementIndices[1]);
                    } else {
                        return null;
                    }
                }
            }
            public a_FbInvocation_S0 FbInvocation_S0Direct {
                get {
                    if (elementIndices[1] < elementIndices[2]) {
                        return (a_FbInvocation_S0)GetChildAt(elementIndices[1]);
                    } else {
                        return null;
                    }
                }
            }
            public t_Rparen Rparen {
                get {
                    if (elementIndices[2] < elementIndices[3]) {
                        return (t_Rparen)GetChildAt(elementIndices[2]);
                    } else {
                        return null;
                    }
                }
            }
            public override Node Clone() {
                a_FbInvocation clone = new a_FbInvocation(Alternative);
                CloneTo(clone);
                return clone;
            }
        }

        /// <summary>
        /// Jump element that is also an i_FbdInput itself, so FbdInput may hold another nested
        /// input.
        /// </summary>
        public class a_FbdJump : SpecializedProduction, i_FbdJump, i_FbdInput {
            public a_FbdJump(ProductionPatternAlternative alt) : base(alt) {}
            public t_StringJump StringJump {
                get {
                    if (elementIndices[0] < elementIndices[1]) {
                        return (t_StringJump)GetChildAt(elementIndices[0]);
                    } else {
                        return null;
                    }
                }
            }
            public i_FbdExpressionTag FbdExpressionTag {
                get {
                    if (elementIndices[1] < elementIndices[2]) {
                        return (i_FbdExpressionTag)GetChildAt(elementIndices[1]);
                    } else {
                        return null;
                    }
                }
            }
            public a_FbdExpressionTag FbdExpressionTagDirect {
                get {
                    if (elementIndices[1] < elementIndices[2]) {
                        return (a_FbdExpressionTag)GetChildAt(elementIndices[1]);
                    } else {
                        return null;
                    }
                }
            }
            public t_Identifier Identifier {
                get {
                    if (elementIndices[2] < elementIndices[3]) {
                        return (t_Identifier)GetChildAt(elementIndices[2]);
                    } else {
                        return null;
                    }
                }
            }
            public i_FbdInput FbdInput {
                get {
                    if (elementIndices[3] < elementIndices[4]) {
                        return (i_FbdInput)GetChildAt(elementIndices[3]);
                    } else {
                        return null;
                    }
                }
            }
            /// <summary>
            /// Has the same return type and child as FbdInput, so the two can be used
            /// interchangeably.
            /// </summary>
            public i_FbdInput FbdInputDirect {
                get {
                    if (elementIndices[3] < elementIndices[4]) {
                        return (i_FbdInput)GetChildAt(elementIndices[3]);
                    } else {
                        return null;
                    }
                }
            }
            public override Node Clone() {
                a_FbdJump clone = new a_FbdJump(Alternative);
                CloneTo(clone);
                return clone;
            }
        }

        /// <summary>
        /// One repeated comparison step: an operator in slot 0 and the equality expression that
        /// follows it in slot 1.
        /// </summary>
        public class a_Comparison_S0 : SpecializedProduction, i_Comparison_S0 {
            public a_Comparison_S0(ProductionPatternAlternative alt) : base(alt) {}
            public i_Comparison_S0_S0 Comparison_S0_S0 {
                get {
                    if (elementIndices[0] < elementIndices[1]) {
                        return (i_Comparison_S0_S0)GetChildAt(elementIndices[0]);
                    } else {
                        return null;
                    }
                }
            }
            public i_Comparison_S0_S0 Comparison_S0_S0Direct {
                get {
                    if (elementIndices[0] < elementIndices[1]) {
                        return (i_Comparison_S0_S0)GetChildAt(elementIndices[0]);
                    } else {
                        return null;
                    }
                }
            }
            public i_EquExpression EquExpression {
                get {
                    if (elementIndices[1] < elementIndices[2]) {
                        return (i_EquExpression)GetChildAt(elementIndices[1]);
                    } else {
                        return null;
                    }
                }
            }
            public a_EquExpression EquExpressionDirect {
                get {
                    if (elementIndices[1] < elementIndices[2]) {
                        return (a_EquExpression)GetChildAt(elementIndices[1]);
                    } else {
                        return null;
                    }
                }
            }
            public override Node Clone() {
                a_Comparison_S0 clone = new a_Comparison_S0(Alternative);
                CloneTo(clone);
                return clone;
            }
        }

        /// <summary>
        /// One further dimension of an array spec: a comma and then the subrange it introduces.
        /// </summary>
        public class a_ArraySpecification_S0 : SpecializedProduction, i_ArraySpecification_S0 {
            public a_ArraySpecification_S0(ProductionPatternAlternative alt) : base(alt) {}
            public t_Comma Comma {
                get {
                    if (elementIndices[0] < elementIndices[1]) {
                        return (t_Comma)GetChildAt(elementIndices[0]);
                    } else {
                        return null;
                    }
                }
            }
            public i_Subrange Subrange {
                get {
                    if (elementIndices[1] < elementIndices[2]) {
                        return (i_Subrange)GetChildAt(elementIndices[1]);
                    } else {
                        return null;
                    }
                }
            }
            public a_Subrange SubrangeDirect {
                get {
                    if (elementIndices[1] < elementIndices[2]) {
                        return (a_Subrange)GetChildAt(elementIndices[1]);
                    } else {
                        return null;
                    }
                }
            }
            public override Node Clone() {
                a_ArraySpecification_S0 clone = new a_ArraySpecification_S0(Alternative);
                CloneTo(clone);
                return clone;
            }
        }

        /// <summary>
        /// Time-of-day literal token. Its interface list lets it appear directly as a constant, an
        /// initial value or any expression level without a wrapping production.
        /// </summary>
        public class t_TimeOfDay : Token, i_TimeLiteral, i_Constant, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput {
            public t_TimeOfDay(TokenPattern pattern, String image, Int32 line, Int32 col) : base(pattern, image, line, col) {}
            /// <summary>
            /// The copy gets the same pattern, image and start position, and then CloneTo copies
            /// the rest of the token state.
            /// </summary>
            public override Node Clone() {
                t_TimeOfDay clone = new t_TimeOfDay(Pattern, Image, StartLine, StartColumn);
                CloneTo(clone);
                return clone;
            }
        }

        /// <summary>
        /// Keyword token accepted as a variable class in a declaration.
        /// </summary>
        public class t_StringVarTemp : Token, i_VarClass {
            public t_StringVarTemp(TokenPattern pattern, String image, Int32 line, Int32 col) : base(pattern, image, line, col) {}
            public override Node Clone() {
                t_StringVarTemp clone = new t_StringVarTemp(Pattern, Image, StartLine, StartColumn);
                CloneTo(clone);
                return clone;
            }
        }

        /// <summary>
        /// Another keyword token accepted as a variable class.
        /// </summary>
        public class t_StringVarExternal : Token, i_VarClass {
            public t_StringVarExternal(TokenPattern pattern, String image, Int32 line, Int32 col) : base(pattern, image, line, col) {}
            public override Node Clone() {
                t_StringVarExternal clone = new t_StringVarExternal(Pattern, Image, StartLine, StartColumn);
                CloneTo(clone);
                return clone;
            }
        }

        /// <summary>
        /// Keyword token that implements no node interface, so it is only ever reached as a plain
        /// Token child.
        /// </summary>
        public class t_StringRepeat : Token {
            public t_StringRepeat(TokenPattern pattern, String image, Int32 line, Int32 col) : base(pattern, image, line, col) {}
            public override Node Clone() {
                t_StringRepeat clone = new t_StringRepeat(Pattern, Image, StartLine, StartColumn);
                CloneTo(clone);
                return clone;
            }
        }

        /// <summary>
        /// Serves both as a unary operator and as a diagram type name.
        /// </summary>
        public class t_StringNot : Token, i_FbdTypeName, i_UnaryOperator {
            public t_StringNot(TokenPattern pattern, String image, Int32 line, Int32 col) : base(pattern, image, line, col) {}
            public override Node Clone() {
                t_StringNot clone = new t_StringNot(Pattern, Image, StartLine, StartColumn);
                CloneTo(clone);
                return clone;
            }
        }

        /// <summary>
        /// Serves both as a multiply operator and as a diagram type name.
        /// </summary>
        public class t_StringMod : Token, i_FbdTypeName, i_MultiplyOperator {
            public t_StringMod(TokenPattern pattern, String image, Int32 line, Int32 col) : base(pattern, image, line, col) {}
            public override Node Clone() {
                t_StringMod clone = new t_StringMod(Pattern, Image, StartLine, StartColumn);
                CloneTo(clone);
                return clone;
            }
        }
    }

    /// <summary>
    /// Base tree pass: it keeps nodes on enter, adds every child back, and on exit collapses
    /// productions whose grammar alternative has a single element.
    /// </summary>
    public class ABBSTTreeTransformer : ABBSTAnalyzer {
        /// <summary>
        /// Stays null unless the reporting constructor is used; every progress call below checks
        /// for null first, so the pass also runs without a reporter.
        /// </summary>
        public ParserHelper progressHelper = null;
        /// <summary>
        /// CONTINUE is passed as the analyzer strategy to the base analyzer.
        /// </summary>
        public ABBSTTreeTransformer() : base(AnalyzerStrategy.CONTINUE) { }
        public override INode DefaultEnter(INode node) {
            return node;
        }
        /// <summary>
        /// When the production's alternative is a single element, node[0] replaces the production
        /// in the tree. Tokens and multi-element productions are returned unchanged.
        /// </summary>
        public override INode DefaultExit(INode node) {
            if (node is Production && ((Production) node).Alternative.IsSingleElement()) {
                return node[0];
            } else {
                return node;
            }
        }
        /// <summary>
        /// Children are always appended, so the rebuilt production keeps the order in which the
        /// analyzer delivers them.
        /// </summary>
        public override void DefaultChild(Production node, INode child) {
            node.AddChild(child);
        }
        /// <summary>
        /// Chains to the parameterless constructor first, so the strategy is set before the helper
        /// is attached.
        /// </summary>
        public ABBSTTreeTransformer(IProgressReporter progressReporter, String progressMessage) : this() {
            progressHelper = new ParserHelper(progressReporter, progressMessage);
        }
        /// <summary>
        /// The base enter runs first, and progress is recorded only afterwards, for the same start
        /// node.
        /// </summary>
        public override Nodes.i_Start Enter(CytaRel.Nodes.a_Start node) {
            Nodes.i_Start result = base.Enter(node);
            if (progressHelper != null){ progressHelper.Enter(node); }
            return result;
        }
        /// <summary>
        /// Progress is recorded before base.Exit, which may return a different node than the one
        /// that was passed in.
        /// </summary>
        public override Nodes.i_Start Exit(CytaRel.Nodes.a_Start node) {
            if (progressHelper != null){ progressHelper.Exit(node); }
            return base.Exit(node);
        }
        /// <summary>
        /// Assignment statements are the only rule, besides the start rule, that reports progress
        /// on exit.
        /// </summary>
        public override Nodes.i_AssignmentStatement Exit(CytaRel.Nodes.a_AssignmentStatement node) {
            if (progressHelper != null){ progressHelper.Exit(node); }
            return base.Exit(node);
        }
    }

    /// <summary>
    /// Final compaction pass. It rearranges root-level globals, keeps the nodes of four rules,
    /// collapses other one-child nodes and can remove listed generated functions.
    /// </summary>
    public sealed class Compactor : ABBSTTreeTransformer {
        /// <summary>
        /// When true, function declarations whose names are in generatedPROFIsafeFunctions are
        /// dropped from the tree.
        /// </summary>
        private bool excludeGeneratedFunctions;
        /// <summary>
        /// Reports progress through the base helper and shares the parser helper's message
        /// collection rather than starting its own.
        /// </summary>
        public Compactor(Parser parser, ParserHelper parserHelper, IProgressReporter progressReporter, String progressMessage, bool excludeGeneratedFunctions) : base(progressReporter, progressMessage) {
            this.Parser = parser;
            this.messages = parserHelper.messages;
            this.excludeGeneratedFunctions = excludeGeneratedFunctions;
        }
        /// <summary>
        /// No progress reporter is given here, so progressHelper stays null and the progress calls
        /// are skipped.
        /// </summary>
        public Compactor(Parser parser, ParserHelper parserHelper, bool excludeGeneratedFunctions) {
            this.Parser = parser;
            this.messages = parserHelper.messages;
            this.excludeGeneratedFunctions = excludeGeneratedFunctions;
        }
        /// <summary>
        /// Leaves excludeGeneratedFunctions false, so no functions are filtered.
        /// </summary>
        public Compactor(Parser parser, ParserHelper parserHelper) : this(parser, parserHelper, false) {
        }
        /// <summary>
        /// Children are read by index up to a count fixed at the start. Nodes appended to the root
        /// during the loop therefore lie past count and are never revisited.
        /// </summary>
        public override Nodes.i_Start Exit(CytaRel.Nodes.a_Start rootNode) {
            // Move all global and config variable declarations into a global variable
            // list node that is kept at the end of the root-level nodes.
            Production globalVarList = null;
            // Trace: with root [P(GLOBAL_VARIABLE_LIST), V(global), F, P(PATH)] and count 4, index
            // 0 appends list L. Index 1 moves V into L, giving i 0 and count 3. Index 2 moves PATH
            // and then L to the end, giving [P, F, P(PATH), L].
            for (int count = rootNode.Count, i = 0; i < count; i++) {
                // Each root child is cast to Production, so a token directly under the root would
                // make this cast throw.
                Production child = (Production) rootNode.GetChildAt(i);
                if (child is Nodes.a_Pragma_A0) {
                    Nodes.a_Pragma_A0 pragmaNode = (Nodes.a_Pragma_A0) child;
                    if (pragmaNode.Identifier.Image ==  "GLOBAL_VARIABLE_LIST") {
                        string globalVariableOrConfigListName = ((Token) pragmaNode.Constant).Image;
                        globalVarList = makeLastGlobalsRootNode(rootNode, globalVariableOrConfigListName);
                    }
                    if (pragmaNode.Identifier.Image == "PATH" && globalVarList != null) {
                        // Move the PATH pragma and then the global variable list to the end
                        ((Production) child.Parent).RemoveChild(child);
                        // Removal shifts the later children left by one, so the index steps back
                        // and the next child, now in this slot, is still visited.
                        i--;
                        count--;
                        rootNode.AddChild(child);
                        ((Production) globalVarList.Parent).RemoveChild(globalVarList);
                        rootNode.AddChild(globalVarList);
                    }
                }
                if (child is Nodes.a_VarDeclarations) {
                    Nodes.a_VarDeclarations declaration = (Nodes.a_VarDeclarations) child;
                    // Only declarations whose class is global or config are moved; others stay at
                    // root level.
                    if (declaration.VarClass is Nodes.t_StringVarGlobal || declaration.VarClass is Nodes.t_StringVarConfig) {
                        if (globalVarList == null) {
                            globalVarList = makeLastGlobalsRootNode(rootNode, "DUMMY_GLOBAL_VARIABLE_LIST");
                        }
                        ((Production) child.Parent).RemoveChild(declaration);
                        // Steps back for the same reason as in the PATH branch, since the
                        // declaration leaves the root.
                        i--;
                        count--;
                        globalVarList.AddChild(declaration);
                    }
                }
            }
            // The value returned by base.Exit is discarded, and the root itself is returned so
            // that it stays the tree's root.
            base.Exit(rootNode);
            return rootNode;
        }
        /// <summary>
        /// Builds an empty global-list production from alternative 0 of the GLOBAL_VAR_LISTS
        /// pattern, appends it as the root's last child and names it with a new identifier token.
        /// </summary>
        private Production makeLastGlobalsRootNode(Production rootNode, string globalVariableListName) {
            ProductionPattern rootNodePattern = Parser.GetPattern((int) ABBSTConstants.GLOBAL_VAR_LISTS);
            Nodes.a_GlobalVarLists globalVarList = new Nodes.a_GlobalVarLists(rootNodePattern[0]);
            rootNode.AddChild(globalVarList);
            TokenPattern identifierTokenPattern = Parser.Tokenizer.GetPattern((int) ABBSTConstants.IDENTIFIER);
            // The synthetic token takes its position from the new list node rather than from any
            // source text.
            Nodes.t_Identifier globalVariableListNameToken = new Nodes.t_Identifier(identifierTokenPattern, globalVariableListName, globalVarList.StartLine, globalVarList.StartColumn);
            // The name token is stored as element 0 of the new production.
            globalVarList.SetSingleElement(0, globalVariableListNameToken);
            return globalVarList;
        }
        /// <summary>
        /// This override and the next three return the node itself instead of base's result, so
        /// these rules are never replaced by a child in this pass.
        /// </summary>
        public override Nodes.i_VarList Exit(CytaRel.Nodes.a_VarList node) {
            base.Exit(node);
            return node;
        }
        public override Nodes.i_SymbolicVariable Exit(Nodes.a_SymbolicVariable node) {
            base.Exit(node);
            return node;
        }
        public override Nodes.i_StatementList Exit(Nodes.a_StatementList node) {
            base.Exit(node);
            return node;
        }
        public override Nodes.i_CaseList Exit(Nodes.a_CaseList node) {
            base.Exit(node);
            return node;
        }
        /// <summary>
        /// Collapses in two stages: the base rule for single-element alternatives, then any node
        /// left with exactly one child. A two-element production whose optional part was absent has
        /// one child, so it is replaced by that child.
        /// </summary>
        public override INode DefaultExit(INode node) {
            INode result = base.DefaultExit(node);
            if (result != node) {
                return result;
            }
            // A token has no children, so it never meets this test and is returned as is.
            if (node.Count == 1) {
                return node[0];
            }
            return node;
        }
        /// <summary>
        /// Exact, case-sensitive match against the fixed name list, and only when filtering is
        /// enabled.
        /// </summary>
        private bool shouldBeFiltered(string functionName) {
            return excludeGeneratedFunctions && Array.Exists(generatedPROFIsafeFunctions, x => x == functionName);
        }
        /// <summary>
        /// Returns null to drop a matching function declaration; every other function passes
        /// through base.Exit.
        /// </summary>
        public override Nodes.i_FunctionDeclaration Exit(Nodes.a_FunctionDeclaration node) {
            Nodes.t_Identifier functionNameNode = node.Identifier;
            // A function without a name is an error here, and it is thrown even when filtering is
            // switched off.
            if (functionNameNode == null) {
                throw new Exception("Function does not have a name. Unable to filter");
            }
            if (shouldBeFiltered(functionNameNode.GetImage())) {
                // The token object is formatted with its ToString, not with its image.
                Console.WriteLine("Dropping function: {0}", functionNameNode);
                return null;
            }
            return base.Exit(node);
        }
        /// <summary>
        /// Function names that are dropped when excludeGeneratedFunctions is set.
        /// </summary>
        private readonly static string[] generatedPROFIsafeFunctions = new String[] {
            "CallbackInit",
            "CallbackReadInputs",
            "CallbackWriteOutputs",
            "InitPROFIsafe",
            "ReadPROFIsafeInputs",
            "WritePROFIsafeOutputs"
        };
    }

    /// <summary>
    /// Pairs a network number with the line on which that network starts.
    /// </summary>
    public class NetworkStart {
        public int networkNumber, networkStartLine;
        public NetworkStart(int networkNumber, int networkStartLine) {
            this.networkNumber = networkNumber;
            this.networkStartLine = networkStartLine;
        }
    }
}
