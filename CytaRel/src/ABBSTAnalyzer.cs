/*
 * Builds parse-tree nodes for the Grammatica runtime: when the parser needs a production node,
 * NewProduction looks up the pattern id, and for some patterns the alternative index too, and
 * creates a matching Production subclass from CytaRel.Nodes. Ids that are not listed fall back to
 * SpecializedProduction, so every call returns a node. The class is abstract and partial. Concrete
 * subclasses must supply DefaultEnter, DefaultExit and DefaultChild, and the public messages list
 * is shared state that any code holding the analyzer can read or append to.
 */
namespace CytaRel
{
    using System;
    using PerCederberg.Grammatica.Runtime;
    using CytaRel.Nodes;
    using System.Collections.Generic;


    public abstract partial class ABBSTAnalyzer : Analyzer
    {

        /// <summary>
        /// Abstract, so every concrete analyzer must give its own node-entry handling; it takes and
        /// returns an INode, so an implementation can hand back the same node or a different one.
        /// </summary>
        public abstract INode DefaultEnter(INode node);
        /// <summary>
        /// Exit counterpart of DefaultEnter with the same INode in, INode out shape; concrete
        /// subclasses must implement it before the analyzer can be instantiated.
        /// </summary>
        public abstract INode DefaultExit(INode node);
        /// <summary>
        /// Receives the parent Production and a child INode; the parent is typed as Production, not
        /// INode, so implementations can use Production members when attaching or inspecting the
        /// child.
        /// </summary>
        public abstract void DefaultChild(Production node, INode child);
        private bool done = false;
        private string currentId;
        private Object currentContext;

        /// <summary>
        /// Public and created with the object, so it is never null unless outside code replaces it;
        /// each analyzer instance has its own list, and entries stay until someone clears them.
        /// </summary>
        public List<RulesAnalyzerMessage> messages = new List<RulesAnalyzerMessage>();

        /// <summary>
        /// Forwards the Grammatica analyzer strategy unchanged to the base Analyzer; this class
        /// adds no setup of its own, so the field initializers above are the only extra state.
        /// </summary>
        public ABBSTAnalyzer(Analyzer.AnalyzerStrategy strategy)
        : base(strategy)
        {
            // Empty.
        }

        /// <summary>
        /// Uses the base Analyzer's default constructor, so the strategy is whatever the runtime
        /// picks by default.
        /// </summary>
        public ABBSTAnalyzer()
        : base()
        {
            // Empty.
        }

        /// <summary>
        /// Overrides the Grammatica factory hook, so the parser asks here for each production node
        /// it builds. The choice rests on alt.Pattern.Id, and for a few patterns also on the
        /// alternative's index inside that pattern. Every case returns at once, so no case falls
        /// through to another; an id with no case reaches the final SpecializedProduction return.
        /// </summary>
        public override Production NewProduction(ProductionPatternAlternative alt)
        {
            // The outer switch matches plain integer pattern ids. Adding a grammar pattern that
            // needs its own node class means adding a case here; without one, that pattern quietly
            // gets a SpecializedProduction.
            switch (alt.Pattern.Id)
            {
                case 2001:
                    return(new a_Start(alt));
                case 2002:
                    return(new p_TopLevelElement(alt));
                case 2003:
                    return(new a_LibraryDeclaration(alt));
                // For pattern 2004 the alternative decides the node type: index 0 gives
                // a_Pragma_A0, index 1 gives a_Pragma_A1, and any other index falls to the generic
                // p_Pragma.
                case 2004:
                    switch(alt.Pattern.GetAlternativeIndex(alt))
                    {
                        case 0:
                            return (new a_Pragma_A0(alt));
                        case 1:
                            return (new a_Pragma_A1(alt));
                        default:
                            return (new p_Pragma(alt));
                    }
                case 2005:
                    return(new a_PragmaAttribute(alt));
                case 2006:
                    return(new a_GlobalVarLists(alt));
                case 2007:
                    return(new p_Constant(alt));
                case 2008:
                    return(new p_NumericLiteral(alt));
                case 2009:
                    return(new a_IntegerLiteral(alt));
                case 2010:
                    return(new p_RealLiteral(alt));
                case 2011:
                    return(new a_BitStringLiteral(alt));
                case 2012:
                    switch(alt.Pattern.GetAlternativeIndex(alt))
                    {
                        case 0:
                            return (new a_BooleanLiteral_A0(alt));
                        case 1:
                            return (new a_BooleanLiteral_A1(alt));
                        default:
                            return (new p_BooleanLiteral(alt));
                    }
                case 2013:
                    return(new p_CharacterString(alt));
                case 2014:
                    return(new p_TimeLiteral(alt));
                case 2015:
                    return(new p_DataTypeName(alt));
                case 2016:
                    return(new a_DataTypeDeclaration(alt));
                case 2017:
                    return(new a_TypeDeclaration(alt));
                case 2018:
                    return(new p_TypeSpec(alt));
                case 2019:
                    return(new p_SimpleSpecification(alt));
                case 2020:
                    return(new a_SubrangeSpecification(alt));
                case 2021:
                    return(new a_Subrange(alt));
                case 2022:
                    return(new a_RangeEnd(alt));
                case 2023:
                    return(new a_EnumeratedSpecification(alt));
                case 2024:
                    return(new p_EnumeratedValue(alt));
                case 2025:
                    return(new a_ArraySpecification(alt));
                case 2026:
                    return(new a_StructureSpecification(alt));
                case 2027:
                    return(new a_StringSpecification(alt));
                case 2028:
                    return(new a_PointerSpecification(alt));
                case 2029:
                    return(new a_ArrayInitialization(alt));
                case 2030:
                    // Only alternative 1 is special here. For example, index 1 yields
                    // a_ArrayInitialElements_A1, while index 0 or 2 both yield
                    // p_ArrayInitialElements.
                    switch (alt.Pattern.GetAlternativeIndex(alt))
                    {
                        case 1:
                            return(new a_ArrayInitialElements_A1(alt));
                        default:
                            return(new p_ArrayInitialElements(alt));
                    }
                case 2031:
                    // Only alternative 0 gets a_InitialElement_A0; every other alternative of this
                    // pattern becomes a p_InitialElement.
                    switch (alt.Pattern.GetAlternativeIndex(alt))
                    {
                        case 0:
                            return (new a_InitialElement_A0(alt));
                        default:
                            return (new p_InitialElement(alt));
                    }
                case 2032:
                    return(new a_StructureInitialization(alt));
                case 2033:
                    return(new a_StructureElementInitialization(alt));
                case 2034:
                    return(new p_Variable(alt));
                case 2035:
                    return(new a_SymbolicVariable(alt));
                case 2036:
                    return(new a_SubscriptList(alt));
                case 2037:
                    return(new p_Subscript(alt));
                case 2038:
                    return(new p_FieldSelector(alt));
                case 2039:
                    return(new a_VarDeclarations(alt));
                case 2040:
                    return(new p_VarClass(alt));
                case 2041:
                    return(new p_VarOptions(alt));
                case 2042:
                    return(new a_VarDeclaration(alt));
                case 2043:
                    return(new a_VarList(alt));
                case 2044:
                    return(new a_VarListElem(alt));
                case 2045:
                    return(new a_FunctionDeclaration(alt));
                case 2046:
                    return(new p_FunctionBody(alt));
                case 2047:
                    return(new a_InstructionList(alt));
                case 2048:
                    switch(alt.Pattern.GetAlternativeIndex(alt))
                    {
                        case 0:
                            return (new a_IlStatement_A0(alt));
                        case 1:
                            return (new a_IlStatement_A1(alt));
                        default:
                            return (new p_IlStatement(alt));
                    }
                case 2049:
                    return(new a_FunctionBlockDeclaration(alt));
                case 2050:
                    return(new p_FunctionBlockBody(alt));
                case 2051:
                    return(new a_ProgramDeclaration(alt));
                case 2052:
                    return(new a_ActionDeclaration(alt));
                case 2053:
                    return(new a_Expression(alt));
                case 2054:
                    return(new a_XorExpression(alt));
                case 2055:
                    return(new a_AndExpression(alt));
                case 2056:
                    return(new a_Comparison(alt));
                case 2057:
                    return(new a_EquExpression(alt));
                case 2058:
                    return(new p_ComparisonOperator(alt));
                case 2059:
                    return(new a_AddExpression(alt));
                case 2060:
                    return(new p_AddOperator(alt));
                case 2061:
                    return(new a_Term(alt));
                case 2062:
                    return(new p_MultiplyOperator(alt));
                case 2063:
                    return(new a_UnaryExpression(alt));
                case 2064:
                    return(new p_UnaryOperator(alt));
                case 2065:
                    // Alternatives 2 and 3 each map to their own class, while 0, 1 and any index
                    // above 3 share p_PrimaryExpression. Changing the order of alternatives in
                    // this grammar pattern would shift which input gets which class.
                    switch (alt.Pattern.GetAlternativeIndex(alt))
                    {
                        case 2:
                            return (new a_PrimaryExpression_A2(alt));
                        case 3:
                            return (new a_PrimaryExpression_A3(alt));
                        default:
                            return(new p_PrimaryExpression(alt));
                    }
                case 2066:
                    return(new a_FunctionBlockDiagram(alt));
                case 2067:
                    return(new a_FbdNetwork(alt));
                case 2068:
                    return(new p_FbdInput(alt));
                case 2069:
                    return(new a_FbdOperand(alt));
                case 2070:
                    return(new p_FbdBox(alt));
                case 2071:
                    return(new a_FbdOperator(alt));
                case 2072:
                    return(new a_FbdFunction(alt));
                case 2073:
                    return(new a_FbdFunctionBlock(alt));
                case 2074:
                    return(new a_FbdBoxTail(alt));
                case 2075:
                    return(new p_FbdTypeName(alt));
                case 2076:
                    return(new a_FbdOutputs(alt));
                case 2077:
                    return(new a_FbdAssign(alt));
                case 2078:
                    return(new a_FbdOutput(alt));
                case 2079:
                    return(new a_FbdJump(alt));
                case 2080:
                    return(new a_FbdReturn(alt));
                case 2081:
                    return(new a_FbdExpressionTag(alt));
                case 2082:
                    return(new a_LadderDiagram(alt));
                case 2083:
                    return(new a_LdNetwork(alt));
                case 2084:
                    return(new a_LdAssign(alt));
                case 2085:
                    return(new p_LdInput(alt));
                case 2086:
                    return(new a_LdContact(alt));
                case 2087:
                    return(new a_LdAnd(alt));
                case 2088:
                    return(new a_LdOr(alt));
                case 2089:
                    return(new a_LdOperator(alt));
                case 2090:
                    return(new a_LdEnables(alt));
                case 2091:
                    return(new a_LdJump(alt));
                case 2092:
                    return(new a_LdReturn(alt));
                case 2093:
                    return (new a_StatementList(alt));
                case 2094:
                    // Index 0 and anything above 3 go to p_Statement; indices 1, 2 and 3 each get
                    // a dedicated a_Statement class.
                    switch (alt.Pattern.GetAlternativeIndex(alt))
                    {
                        case 1:
                            return (new a_Statement_A1(alt));
                        case 2:
                            return (new a_Statement_A2(alt));
                        case 3:
                            return (new a_Statement_A3(alt));
                        default:
                            return (new p_Statement(alt));
                    } 
                case 2095:
                    return(new a_VariableStatement(alt));
                case 2096:
                    return(new a_AssignmentStatement(alt));
                case 2097:
                    return(new a_FbInvocation(alt));
                case 2098:
                    // Alternatives 1 and 2 have their own parameter-assignment classes.
                    // Alternative 0 and higher indices fall to p_ParamAssignment.
                    switch (alt.Pattern.GetAlternativeIndex(alt))
                    {
                        case 1:
                            return (new a_ParamAssignment_A1(alt));
                        case 2:
                            return (new a_ParamAssignment_A2(alt));
                        default:
                            return (new p_ParamAssignment(alt));
                    }
                case 2099:
                    return(new p_SelectionStatement(alt));
                case 2100:
                    return(new a_IfStatement(alt));
                case 2101:
                    return(new a_CaseStatement(alt));
                case 2102:
                    return(new a_CaseElement(alt));
                case 2103:
                    return(new a_CaseList(alt));
                case 2104:
                    // All four alternatives 0 to 3 get dedicated a_CaseListElement classes; only
                    // an index of 4 or more reaches the generic p_CaseListElement.
                    switch (alt.Pattern.GetAlternativeIndex(alt))
                    {
                        case 0:
                            return (new a_CaseListElement_A0(alt));
                        case 1:
                            return (new a_CaseListElement_A1(alt));
                        case 2:
                            return (new a_CaseListElement_A2(alt));
                        case 3:
                            return (new a_CaseListElement_A3(alt));
                        default:
                            return (new p_CaseListElement(alt));
                    }
                case 2105:
                    return(new p_IterationStatement(alt));
                case 2106:
                    return(new a_ForStatement(alt));
                case 2107:
                    return(new a_ForList(alt));
                case 2108:
                    return(new a_WhileStatement(alt));
                case 2109:
                    return(new a_RepeatStatement(alt));
                case 2110:
                    return(new p_ExitStatement(alt));
                case 3001:
                    return(new p_Pragma_A1_S0(alt));
                case 3002:
                    return(new p_IntegerLiteral_S0(alt));
                case 3003:
                    return(new p_BitStringLiteral_S0(alt));
                case 3004:
                    return(new p_BooleanLiteral_A0_S0(alt));
                case 3005:
                    return(new p_BooleanLiteral_A1_S0(alt));
                case 3006:
                    return(new a_VarDeclaration_S0(alt));
                case 3007:
                    return(new p_SubrangeSpecification_S0(alt));
                case 3008:
                    return(new p_Subrange_S0(alt));
                case 3009:
                    // Subrange alternatives 0 to 3 each map to a separate class. For example,
                    // index 2 yields a_Subrange_S1_A2, and an index of 4 would yield
                    // p_Subrange_S1.
                    switch (alt.Pattern.GetAlternativeIndex(alt))
                    {
                        case 0:
                            return (new a_Subrange_S1_A0(alt));
                        case 1:
                            return (new a_Subrange_S1_A1(alt));
                        case 2:
                            return (new a_Subrange_S1_A2(alt));
                        case 3:
                            return (new a_Subrange_S1_A3(alt));
                        default:
                            return(new p_Subrange_S1(alt));
                    }
                case 3010:
                    return(new p_RangeEnd_S0(alt));
                case 3011:
                    return(new p_RangeEnd_S1(alt));
                // Ids 3012 and 3013 both build a_EnumeratedSpecification_S1_S0, so the node's
                // class alone does not show which pattern produced it; alt.Pattern.Id on the
                // alternative still does.
                case 3012:
                    return(new a_EnumeratedSpecification_S1_S0(alt));
                case 3013:
                    return(new a_EnumeratedSpecification_S1_S0(alt));
                case 3014:
                    return(new a_EnumeratedSpecification_S1(alt));
                case 3015:
                    return(new a_ArraySpecification_S0(alt));
                // Id 3016 and id 3029 below both create a_VarDeclarations_S0, so any change to
                // that class affects nodes from both patterns.
                case 3016:
                    return(new a_VarDeclarations_S0(alt));
                case 3017:
                    return(new p_StringSpecification_S0(alt));
                case 3018:
                    return(new p_StringSpecification_S1_S0(alt));
                case 3019:
                    return(new p_StringSpecification_S1_S1(alt));
                case 3020:
                    return(new a_StringSpecification_S1(alt));
                case 3021:
                    return(new a_ArrayInitialization_S0(alt));
                case 3022:
                    return(new p_InitialElement_A0_S0(alt));
                case 3023:
                    return(new a_StructureInitialization_S0_S0(alt));
                case 3024:
                    return(new a_StructureInitialization_S0(alt));
                case 3025:
                    // Only alternative 1 gets a_SymbolicVariable_S0_S0_A1; alternative 0 and any
                    // others become p_SymbolicVariable_S0_S0.
                    switch (alt.Pattern.GetAlternativeIndex(alt))
                    {
                        case 1:
                            return (new a_SymbolicVariable_S0_S0_A1(alt));
                        default:
                            return(new p_SymbolicVariable_S0_S0(alt));
                    }
                case 3026:
                    return(new a_SymbolicVariable_S0(alt));
                case 3027:
                    return(new a_SymbolicVariable_S1(alt));
                case 3028:
                    return(new a_SubscriptList_S0(alt));
                // Shares a_VarDeclarations_S0 with id 3016, and the next case shares
                // a_VarDeclaration_S0 with id 3006; these ids differ but produce nodes of the same
                // class.
                case 3029:
                    return(new a_VarDeclarations_S0(alt));
                case 3030:
                    return(new a_VarDeclaration_S0(alt));
                case 3031:
                    return(new a_VarList_S0(alt));
                case 3032:
                    return(new p_VarListElem_S0_S0(alt));
                case 3033:
                    return(new a_VarListElem_S0(alt));
                case 3034:
                    return(new p_FunctionBlockDeclaration_S0(alt));
                case 3035:
                    return(new a_Expression_S0(alt));
                case 3036:
                    return(new a_XorExpression_S0(alt));
                case 3037:
                    return(new p_AndExpression_S0_S0(alt));
                case 3038:
                    return(new a_AndExpression_S0(alt));
                case 3039:
                    return(new p_Comparison_S0_S0(alt));
                case 3040:
                    return(new a_Comparison_S0(alt));
                case 3041:
                    return(new a_EquExpression_S0(alt));
                case 3042:
                    return(new a_AddExpression_S0(alt));
                case 3043:
                    return(new a_Term_S0(alt));
                case 3044:
                    return(new p_PrimaryExpression_A3_S0(alt));
                // The same a_FbInvocation_S0_S0 class is created again for id 3057, so both ids
                // end up with one node type.
                case 3045:
                    return(new a_FbInvocation_S0_S0(alt));
                case 3046:
                    return(new a_PrimaryExpression_A3_S1(alt));
                case 3047:
                    return(new a_LdNetwork_S0(alt));
                case 3048:
                    return(new p_FbdOutput_S0(alt));
                case 3049:
                    return(new p_FbdOutput_S1(alt));
                case 3050:
                    return(new p_FbdOutput_S2(alt));
                case 3051:
                    return(new p_FbdExpressionTag_S0(alt));
                case 3052:
                    return(new a_LadderDiagram_S0(alt));
                // Builds the same a_LdNetwork_S0 class as id 3047, so both patterns lead to
                // identical node types.
                case 3053:
                    return(new a_LdNetwork_S0(alt));
                case 3054:
                    return(new a_VariableStatement_S0_A1_S0(alt));
                case 3055:
                    // Three dedicated alternatives, 0, 1 and 2, and a generic
                    // p_VariableStatement_S0 for any index of 3 or more.
                    switch (alt.Pattern.GetAlternativeIndex(alt))
                    {
                        case 0:
                            return (new a_VariableStatement_S0_A0(alt));
                        case 1:
                            return (new a_VariableStatement_S0_A1(alt));
                        case 2:
                            return (new a_VariableStatement_S0_A2(alt));
                        default:
                            return(new p_VariableStatement_S0(alt));
                    }
                case 3056:
                    return(new a_AssignmentStatement_S0(alt));
                case 3057:
                    return(new a_FbInvocation_S0_S0(alt));
                case 3058:
                    return(new a_FbInvocation_S0(alt));
                case 3059:
                    return(new a_IfStatement_S0(alt));
                // Ids 3060 and 3061 both give a_CaseStatement_S0, so one class serves two
                // patterns.
                case 3060:
                    return(new a_CaseStatement_S0(alt));
                case 3061:
                    return(new a_CaseStatement_S0(alt));
                case 3062:
                    return(new a_CaseList_S0(alt));
                case 3063:
                    return(new p_CaseListElement_A0_S0(alt));
                // Ids 3064, 3066 and 3068 all create a_CaseListElement_A2_S1, with the odd ids
                // between them mapped to separate p_CaseListElement classes; a change to that one
                // class reaches all three patterns.
                case 3064:
                    return(new a_CaseListElement_A2_S1(alt));
                case 3065:
                    return(new p_CaseListElement_A1_S0(alt));
                case 3066:
                    return(new a_CaseListElement_A2_S1(alt));
                case 3067:
                    return(new p_CaseListElement_A2_S0(alt));
                case 3068:
                    return(new a_CaseListElement_A2_S1(alt));
                case 3069:
                    return(new p_CaseListElement_A3_S0(alt));
                case 3070:
                    return(new a_ForList_S0(alt));
            }
            // Reached for any pattern id with no case above, including ids outside both listed
            // ranges, so the method never returns null. The resulting SpecializedProduction
            // carries no per-pattern class, and code that tells nodes apart by type sees all such
            // patterns alike.
            return new SpecializedProduction(alt);
        }
    }
}
