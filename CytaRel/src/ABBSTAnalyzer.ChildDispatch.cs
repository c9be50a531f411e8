using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel
{
  /// <summary>
  ///  An hierarchical analyzer interface. This interface defines methods that will
  ///  get called for each grammar node type when doing either bottom-up or top-down
  ///  hierarchical analysis. The 'Enter' methods get called during top-down
  ///  analysis, while the 'Exit' methods get called during bottom-up analysis.
  /// </summary>
  public abstract partial class ABBSTAnalyzer : Analyzer
  {
    /// <summary>
    ///  Called when changing a child production node. This method will be
    ///  called for all productions with child replacements, regardless of
    ///  analysis method.
    /// </summary>
    /// <param name='node'>The node being changed</param>
    /// <param name='child'>The child production node being replaced</param>
    public override void Child(Production node, INode child)
    {
      // Dispatches one child-change event to the handler for the node's grammar rule. The order is
      // fixed: the rule-specific handler runs first and may return a different child, and only
      // that returned child reaches DefaultChild.
      int id;

      // The cast to Node assumes every production passed in comes from this library's node
      // classes. Any other Production subtype throws InvalidCastException here, before any handler
      // runs.
      id = ((Node)node).Id;
      // Ids from 2001 to 2110 stand for named grammar rules. Ids from 3001 upward stand for nested
      // sub-rules, whose class names carry an _S suffix. An id with no case skips the switch and
      // goes straight to DefaultChild with the child unchanged.
      switch (id)
      {

        // Each case casts the node to the class tied to its id. If a node's id does not match its
        // runtime class, the cast throws InvalidCastException rather than calling the wrong
        // handler.
        case 2001:
          child = Child((a_Start)node, child);
          break;
        case 2002:
          child = Child((p_TopLevelElement)node, child);
          break;
        case 2003:
          child = Child((a_LibraryDeclaration)node, child);
          break;
        case 2004:
          // Rules whose alternatives have their own node classes are split again by alternative
          // index. The index comes from the rule's pattern, so the order of alternatives in the
          // grammar decides which class applies.
          switch (node.Pattern.GetAlternativeIndex(node.Alternative))
          {
            case 0:
              child = Child((a_Pragma_A0)node, child);
              break;
            case 1:
              child = Child((a_Pragma_A1)node, child);
              break;
          }
          break;
        case 2005:
          child = Child((a_PragmaAttribute)node, child);
          break;
        case 2006:
          child = Child((a_GlobalVarLists)node, child);
          break;
        case 2007:
          child = Child((p_Constant)node, child);
          break;
        case 2008:
          child = Child((p_NumericLiteral)node, child);
          break;
        case 2009:
          child = Child((a_IntegerLiteral)node, child);
          break;
        case 2010:
          child = Child((p_RealLiteral)node, child);
          break;
        case 2011:
          child = Child((a_BitStringLiteral)node, child);
          break;
        case 2012:
          switch (node.Pattern.GetAlternativeIndex(node.Alternative))
          {
            case 0:
              child = Child((a_BooleanLiteral_A0)node, child);
              break;
            case 1:
              child = Child((a_BooleanLiteral_A1)node, child);
              break;
          }
          break;
        case 2013:
          child = Child((p_CharacterString)node, child);
          break;
        case 2014:
          child = Child((p_TimeLiteral)node, child);
          break;
        case 2015:
          child = Child((p_DataTypeName)node, child);
          break;
        case 2016:
          child = Child((a_DataTypeDeclaration)node, child);
          break;
        case 2017:
          child = Child((a_TypeDeclaration)node, child);
          break;
        case 2018:
          child = Child((p_TypeSpec)node, child);
          break;
        case 2019:
          child = Child((p_SimpleSpecification)node, child);
          break;
        case 2020:
          child = Child((a_SubrangeSpecification)node, child);
          break;
        case 2021:
          child = Child((a_Subrange)node, child);
          break;
        case 2022:
          child = Child((a_RangeEnd)node, child);
          break;
        case 2023:
          child = Child((a_EnumeratedSpecification)node, child);
          break;
        case 2024:
          child = Child((p_EnumeratedValue)node, child);
          break;
        case 2025:
          child = Child((a_ArraySpecification)node, child);
          break;
        case 2026:
          child = Child((a_StructureSpecification)node, child);
          break;
        case 2027:
          child = Child((a_StringSpecification)node, child);
          break;
        case 2028:
          child = Child((a_PointerSpecification)node, child);
          break;
        case 2029:
          child = Child((a_ArrayInitialization)node, child);
          break;
        case 2030:
          // Only alternative 1 has its own handler here. Any other alternative of this rule skips
          // the specific handler and reaches DefaultChild with the original child.
          switch (node.Pattern.GetAlternativeIndex(node.Alternative))
          {
            case 1:
              child = Child((a_ArrayInitialElements_A1)node, child);
              break;
          }
          break;
        case 2031:
          // Only alternative 0 has its own handler. Other alternatives pass the child to
          // DefaultChild unchanged.
          switch (node.Pattern.GetAlternativeIndex(node.Alternative))
          {
            case 0:
              child = Child((a_InitialElement_A0)node, child);
              break;
          }
          break;
        case 2032:
          child = Child((a_StructureInitialization)node, child);
          break;
        case 2033:
          child = Child((a_StructureElementInitialization)node, child);
          break;
        case 2034:
          child = Child((p_Variable)node, child);
          break;
        case 2035:
          child = Child((a_SymbolicVariable)node, child);
          break;
        case 2036:
          child = Child((a_SubscriptList)node, child);
          break;
        case 2037:
          child = Child((p_Subscript)node, child);
          break;
        case 2038:
          child = Child((p_FieldSelector)node, child);
          break;
        case 2039:
          child = Child((a_VarDeclarations)node, child);
          break;
        case 2040:
          child = Child((p_VarClass)node, child);
          break;
        case 2041:
          child = Child((p_VarOptions)node, child);
          break;
        case 2042:
          child = Child((a_VarDeclaration)node, child);
          break;
        case 2043:
          child = Child((a_VarList)node, child);
          break;
        case 2044:
          child = Child((a_VarListElem)node, child);
          break;
        case 2045:
          child = Child((a_FunctionDeclaration)node, child);
          break;
        case 2046:
          child = Child((p_FunctionBody)node, child);
          break;
        case 2047:
          child = Child((a_InstructionList)node, child);
          break;
        case 2048:
          switch (node.Pattern.GetAlternativeIndex(node.Alternative))
          {
            case 0:
              child = Child((a_IlStatement_A0)node, child);
              break;
            case 1:
              child = Child((a_IlStatement_A1)node, child);
              break;
          }
          break;
        case 2049:
          child = Child((a_FunctionBlockDeclaration)node, child);
          break;
        case 2050:
          child = Child((p_FunctionBlockBody)node, child);
          break;
        case 2051:
          child = Child((a_ProgramDeclaration)node, child);
          break;
        case 2052:
          child = Child((a_ActionDeclaration)node, child);
          break;
        case 2053:
          child = Child((a_Expression)node, child);
          break;
        case 2054:
          child = Child((a_XorExpression)node, child);
          break;
        case 2055:
          child = Child((a_AndExpression)node, child);
          break;
        case 2056:
          child = Child((a_Comparison)node, child);
          break;
        case 2057:
          child = Child((a_EquExpression)node, child);
          break;
        case 2058:
          child = Child((p_ComparisonOperator)node, child);
          break;
        case 2059:
          child = Child((a_AddExpression)node, child);
          break;
        case 2060:
          child = Child((p_AddOperator)node, child);
          break;
        case 2061:
          child = Child((a_Term)node, child);
          break;
        case 2062:
          child = Child((p_MultiplyOperator)node, child);
          break;
        case 2063:
          child = Child((a_UnaryExpression)node, child);
          break;
        case 2064:
          child = Child((p_UnaryOperator)node, child);
          break;
        case 2065:
          // Alternatives 0 and 1 have no case, so for those the child goes only to DefaultChild.
          switch (node.Pattern.GetAlternativeIndex(node.Alternative))
          {
            case 2:
              child = Child((a_PrimaryExpression_A2)node, child);
              break;
            case 3:
              child = Child((a_PrimaryExpression_A3)node, child);
              break;
          }
          break;
        case 2066:
          child = Child((a_FunctionBlockDiagram)node, child);
          break;
        case 2067:
          child = Child((a_FbdNetwork)node, child);
          break;
        case 2068:
          child = Child((p_FbdInput)node, child);
          break;
        case 2069:
          child = Child((a_FbdOperand)node, child);
          break;
        case 2070:
          child = Child((p_FbdBox)node, child);
          break;
        case 2071:
          child = Child((a_FbdOperator)node, child);
          break;
        case 2072:
          child = Child((a_FbdFunction)node, child);
          break;
        case 2073:
          child = Child((a_FbdFunctionBlock)node, child);
          break;
        case 2074:
          child = Child((a_FbdBoxTail)node, child);
          break;
        case 2075:
          child = Child((p_FbdTypeName)node, child);
          break;
        case 2076:
          child = Child((a_FbdOutputs)node, child);
          break;
        case 2077:
          child = Child((a_FbdAssign)node, child);
          break;
        case 2078:
          child = Child((a_FbdOutput)node, child);
          break;
        case 2079:
          child = Child((a_FbdJump)node, child);
          break;
        case 2080:
          child = Child((a_FbdReturn)node, child);
          break;
        case 2081:
          child = Child((a_FbdExpressionTag)node, child);
          break;
        case 2082:
          child = Child((a_LadderDiagram)node, child);
          break;
        case 2083:
          child = Child((a_LdNetwork)node, child);
          break;
        case 2084:
          child = Child((a_LdAssign)node, child);
          break;
        case 2085:
          child = Child((p_LdInput)node, child);
          break;
        case 2086:
          child = Child((a_LdContact)node, child);
          break;
        case 2087:
          child = Child((a_LdAnd)node, child);
          break;
        case 2088:
          child = Child((a_LdOr)node, child);
          break;
        case 2089:
          child = Child((a_LdOperator)node, child);
          break;
        case 2090:
          child = Child((a_LdEnables)node, child);
          break;
        case 2091:
          child = Child((a_LdJump)node, child);
          break;
        case 2092:
          child = Child((a_LdReturn)node, child);
          break;
        case 2093:
          child = Child((a_StatementList)node, child);
          break;
        case 2094:
          // Alternative 0 has no case and gets only the default handling.
          switch (node.Pattern.GetAlternativeIndex(node.Alternative))
          {
            case 1:
              child = Child((a_Statement_A1)node, child);
              break;
            case 2:
              child = Child((a_Statement_A2)node, child);
              break;
            case 3:
              child = Child((a_Statement_A3)node, child);
              break;
          }
          break;
        case 2095:
          child = Child((a_VariableStatement)node, child);
          break;
        case 2096:
          child = Child((a_AssignmentStatement)node, child);
          break;
        case 2097:
          child = Child((a_FbInvocation)node, child);
          break;
        case 2098:
          // Alternative 0 has no case, so its child goes only to DefaultChild.
          switch (node.Pattern.GetAlternativeIndex(node.Alternative))
          {
            case 1:
              child = Child((a_ParamAssignment_A1)node, child);
              break;
            case 2:
              child = Child((a_ParamAssignment_A2)node, child);
              break;
          }
          break;
        case 2099:
          child = Child((p_SelectionStatement)node, child);
          break;
        case 2100:
          child = Child((a_IfStatement)node, child);
          break;
        case 2101:
          child = Child((a_CaseStatement)node, child);
          break;
        case 2102:
          child = Child((a_CaseElement)node, child);
          break;
        case 2103:
          child = Child((a_CaseList)node, child);
          break;
        case 2104:
          switch (node.Pattern.GetAlternativeIndex(node.Alternative))
          {
            case 0:
              child = Child((a_CaseListElement_A0)node, child);
              break;
            case 1:
              child = Child((a_CaseListElement_A1)node, child);
              break;
            case 2:
              child = Child((a_CaseListElement_A2)node, child);
              break;
            case 3:
              child = Child((a_CaseListElement_A3)node, child);
              break;
          }
          break;
        case 2105:
          child = Child((p_IterationStatement)node, child);
          break;
        case 2106:
          child = Child((a_ForStatement)node, child);
          break;
        case 2107:
          child = Child((a_ForList)node, child);
          break;
        case 2108:
          child = Child((a_WhileStatement)node, child);
          break;
        case 2109:
          child = Child((a_RepeatStatement)node, child);
          break;
        case 2110:
          child = Child((p_ExitStatement)node, child);
          break;
        case 3001:
          child = Child((p_Pragma_A1_S0)node, child);
          break;
        case 3002:
          child = Child((p_IntegerLiteral_S0)node, child);
          break;
        case 3003:
          child = Child((p_BitStringLiteral_S0)node, child);
          break;
        case 3004:
          child = Child((p_BooleanLiteral_A0_S0)node, child);
          break;
        case 3005:
          child = Child((p_BooleanLiteral_A1_S0)node, child);
          break;
        case 3006:
          child = Child((a_VarDeclaration_S0)node, child);
          break;
        case 3007:
          child = Child((p_SubrangeSpecification_S0)node, child);
          break;
        case 3008:
          child = Child((p_Subrange_S0)node, child);
          break;
        case 3009:
          switch (node.Pattern.GetAlternativeIndex(node.Alternative))
          {
            case 0:
              child = Child((a_Subrange_S1_A0)node, child);
              break;
            case 1:
              child = Child((a_Subrange_S1_A1)node, child);
              break;
            case 2:
              child = Child((a_Subrange_S1_A2)node, child);
              break;
            case 3:
              child = Child((a_Subrange_S1_A3)node, child);
              break;
          }
          break;
        case 3010:
          child = Child((p_RangeEnd_S0)node, child);
          break;
        case 3011:
          child = Child((p_RangeEnd_S1)node, child);
          break;
        case 3012:
          // Ids 3012 and 3013 both cast to the same class and call the same handler, so an
          // override of that handler sees nodes from both sub-rules.
          child = Child((a_EnumeratedSpecification_S1_S0)node, child);
          break;
        case 3013:
          child = Child((a_EnumeratedSpecification_S1_S0)node, child);
          break;
        case 3014:
          child = Child((a_EnumeratedSpecification_S1)node, child);
          break;
        case 3015:
          child = Child((a_ArraySpecification_S0)node, child);
          break;
        case 3016:
          child = Child((a_VarDeclarations_S0)node, child);
          break;
        case 3017:
          child = Child((p_StringSpecification_S0)node, child);
          break;
        case 3018:
          child = Child((p_StringSpecification_S1_S0)node, child);
          break;
        case 3019:
          child = Child((p_StringSpecification_S1_S1)node, child);
          break;
        case 3020:
          child = Child((a_StringSpecification_S1)node, child);
          break;
        case 3021:
          child = Child((a_ArrayInitialization_S0)node, child);
          break;
        case 3022:
          child = Child((p_InitialElement_A0_S0)node, child);
          break;
        case 3023:
          child = Child((a_StructureInitialization_S0_S0)node, child);
          break;
        case 3024:
          child = Child((a_StructureInitialization_S0)node, child);
          break;
        case 3025:
          // Only alternative 1 of this sub-rule has its own handler. Other alternatives fall
          // through to DefaultChild.
          switch (node.Pattern.GetAlternativeIndex(node.Alternative))
          {
            case 1:
              child = Child((a_SymbolicVariable_S0_S0_A1)node, child);
              break;
          }
          break;
        case 3026:
          child = Child((a_SymbolicVariable_S0)node, child);
          break;
        case 3027:
          child = Child((a_SymbolicVariable_S1)node, child);
          break;
        case 3028:
          child = Child((a_SubscriptList_S0)node, child);
          break;
        case 3029:
          // This id shares its handler class with 3016, just as 3030 shares with 3006. One
          // override therefore covers both sub-rules.
          child = Child((a_VarDeclarations_S0)node, child);
          break;
        case 3030:
          child = Child((a_VarDeclaration_S0)node, child);
          break;
        case 3031:
          child = Child((a_VarList_S0)node, child);
          break;
        case 3032:
          child = Child((p_VarListElem_S0_S0)node, child);
          break;
        case 3033:
          child = Child((a_VarListElem_S0)node, child);
          break;
        case 3034:
          child = Child((p_FunctionBlockDeclaration_S0)node, child);
          break;
        case 3035:
          child = Child((a_Expression_S0)node, child);
          break;
        case 3036:
          child = Child((a_XorExpression_S0)node, child);
          break;
        case 3037:
          child = Child((p_AndExpression_S0_S0)node, child);
          break;
        case 3038:
          child = Child((a_AndExpression_S0)node, child);
          break;
        case 3039:
          child = Child((p_Comparison_S0_S0)node, child);
          break;
        case 3040:
          child = Child((a_Comparison_S0)node, child);
          break;
        case 3041:
          child = Child((a_EquExpression_S0)node, child);
          break;
        case 3042:
          child = Child((a_AddExpression_S0)node, child);
          break;
        case 3043:
          child = Child((a_Term_S0)node, child);
          break;
        case 3044:
          child = Child((p_PrimaryExpression_A3_S0)node, child);
          break;
        case 3045:
          // Ids 3045 and 3057 both route to the same handler class.
          child = Child((a_FbInvocation_S0_S0)node, child);
          break;
        case 3046:
          child = Child((a_PrimaryExpression_A3_S1)node, child);
          break;
        case 3047:
          child = Child((a_LdNetwork_S0)node, child);
          break;
        case 3048:
          child = Child((p_FbdOutput_S0)node, child);
          break;
        case 3049:
          child = Child((p_FbdOutput_S1)node, child);
          break;
        case 3050:
          child = Child((p_FbdOutput_S2)node, child);
          break;
        case 3051:
          child = Child((p_FbdExpressionTag_S0)node, child);
          break;
        case 3052:
          child = Child((a_LadderDiagram_S0)node, child);
          break;
        case 3053:
          // Ids 3047 and 3053 both route to the same handler class.
          child = Child((a_LdNetwork_S0)node, child);
          break;
        case 3054:
          child = Child((a_VariableStatement_S0_A1_S0)node, child);
          break;
        case 3055:
          switch (node.Pattern.GetAlternativeIndex(node.Alternative))
          {
            case 0:
              child = Child((a_VariableStatement_S0_A0)node, child);
              break;
            case 1:
              child = Child((a_VariableStatement_S0_A1)node, child);
              break;
            case 2:
              child = Child((a_VariableStatement_S0_A2)node, child);
              break;
          }
          break;
        case 3056:
          child = Child((a_AssignmentStatement_S0)node, child);
          break;
        case 3057:
          child = Child((a_FbInvocation_S0_S0)node, child);
          break;
        case 3058:
          child = Child((a_FbInvocation_S0)node, child);
          break;
        case 3059:
          child = Child((a_IfStatement_S0)node, child);
          break;
        case 3060:
          // Ids 3060 and 3061 share a handler, and so do ids 3064, 3066 and 3068.
          child = Child((a_CaseStatement_S0)node, child);
          break;
        case 3061:
          child = Child((a_CaseStatement_S0)node, child);
          break;
        case 3062:
          child = Child((a_CaseList_S0)node, child);
          break;
        case 3063:
          child = Child((p_CaseListElement_A0_S0)node, child);
          break;
        case 3064:
          child = Child((a_CaseListElement_A2_S1)node, child);
          break;
        case 3065:
          child = Child((p_CaseListElement_A1_S0)node, child);
          break;
        case 3066:
          child = Child((a_CaseListElement_A2_S1)node, child);
          break;
        case 3067:
          child = Child((p_CaseListElement_A2_S0)node, child);
          break;
        case 3068:
          child = Child((a_CaseListElement_A2_S1)node, child);
          break;
        case 3069:
          child = Child((p_CaseListElement_A3_S0)node, child);
          break;
        case 3070:
          child = Child((a_ForList_S0)node, child);
          break;
      }
      // Runs for every id, whether or not a specific handler matched. When a specific handler did
      // run, it receives that handler's returned child and not the original one.
      DefaultChild(node, child);
    }

    /// <summary>
    ///  Called for each t_CommentStart node when entering it during
    ///  top-down analysis. If not overriden, this method calls the
    ///  DefaultEnter method and returns its result.
    /// </summary>
    /// <param name='node'>The node being entered</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_CommentStart Enter(t_CommentStart node)
    {
      // The result of DefaultEnter is cast back to the token type. An override of DefaultEnter
      // that returns a node of another type throws InvalidCastException here. The same holds for
      // every Enter method below.
      return (t_CommentStart)DefaultEnter(node);
    }

    /// <summary>
    ///  Called for each t_CommentStart node when exiting it during
    ///  bottom-up analysis. If not overriden, this method calls the
    ///  DefaultExit method and returns its result.
    /// </summary>
    /// <param name='node'>The node being exited</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_CommentStart Exit(t_CommentStart node)
    {
      // The result of DefaultExit is cast back to the token type. A replacement node of another
      // type throws InvalidCastException. The same holds for every Exit method below.
      return (t_CommentStart)DefaultExit(node);
    }

    /// <summary>
    ///  Called for each t_SimpleCommentContents node when entering it during
    ///  top-down analysis. If not overriden, this method calls the
    ///  DefaultEnter method and returns its result.
    /// </summary>
    /// <param name='node'>The node being entered</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_SimpleCommentContents Enter(t_SimpleCommentContents node)
    {
      // Same pattern as the comment-start handlers: top-down entry goes through DefaultEnter, and
      // the result must keep this token type.
      return (t_SimpleCommentContents)DefaultEnter(node);
    }

    /// <summary>
    ///  Called for each t_SimpleCommentContents node when exiting it during
    ///  bottom-up analysis. If not overriden, this method calls the
    ///  DefaultExit method and returns its result.
    /// </summary>
    /// <param name='node'>The node being exited</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_SimpleCommentContents Exit(t_SimpleCommentContents node)
    {
      return (t_SimpleCommentContents)DefaultExit(node);
    }

    /// <summary>
    ///  Called for each t_NestedCommentContents node when entering it during
    ///  top-down analysis. If not overriden, this method calls the
    ///  DefaultEnter method and returns its result.
    /// </summary>
    /// <param name='node'>The node being entered</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_NestedCommentContents Enter(t_NestedCommentContents node)
    {
      // Nested comment contents get handlers separate from simple comment contents, so an override
      // of one does not affect the other.
      return (t_NestedCommentContents)DefaultEnter(node);
    }

    /// <summary>
    ///  Called for each t_NestedCommentContents node when exiting it during
    ///  bottom-up analysis. If not overriden, this method calls the
    ///  DefaultExit method and returns its result.
    /// </summary>
    /// <param name='node'>The node being exited</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_NestedCommentContents Exit(t_NestedCommentContents node)
    {
      return (t_NestedCommentContents)DefaultExit(node);
    }

    /// <summary>
    ///  Called for each t_CommentEnd node when entering it during
    ///  top-down analysis. If not overriden, this method calls the
    ///  DefaultEnter method and returns its result.
    /// </summary>
    /// <param name='node'>The node being entered</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_CommentEnd Enter(t_CommentEnd node)
    {
      return (t_CommentEnd)DefaultEnter(node);
    }

    /// <summary>
    ///  Called for each t_CommentEnd node when exiting it during
    ///  bottom-up analysis. If not overriden, this method calls the
    ///  DefaultExit method and returns its result.
    /// </summary>
    /// <param name='node'>The node being exited</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_CommentEnd Exit(t_CommentEnd node)
    {
      return (t_CommentEnd)DefaultExit(node);
    }

    /// <summary>
    ///  Called for each t_PragmaStart node when entering it during
    ///  top-down analysis. If not overriden, this method calls the
    ///  DefaultEnter method and returns its result.
    /// </summary>
    /// <param name='node'>The node being entered</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_PragmaStart Enter(t_PragmaStart node)
    {
      return (t_PragmaStart)DefaultEnter(node);
    }

    /// <summary>
    ///  Called for each t_PragmaStart node when exiting it during
    ///  bottom-up analysis. If not overriden, this method calls the
    ///  DefaultExit method and returns its result.
    /// </summary>
    /// <param name='node'>The node being exited</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_PragmaStart Exit(t_PragmaStart node)
    {
      return (t_PragmaStart)DefaultExit(node);
    }

    /// <summary>
    ///  Called for each t_PragmaEnd node when entering it during
    ///  top-down analysis. If not overriden, this method calls the
    ///  DefaultEnter method and returns its result.
    /// </summary>
    /// <param name='node'>The node being entered</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_PragmaEnd Enter(t_PragmaEnd node)
    {
      return (t_PragmaEnd)DefaultEnter(node);
    }

    /// <summary>
    ///  Called for each t_PragmaEnd node when exiting it during
    ///  bottom-up analysis. If not overriden, this method calls the
    ///  DefaultExit method and returns its result.
    /// </summary>
    /// <param name='node'>The node being exited</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_PragmaEnd Exit(t_PragmaEnd node)
    {
      return (t_PragmaEnd)DefaultExit(node);
    }

    /// <summary>
    ///  Called for each t_FbdStart node when entering it during
    ///  top-down analysis. If not overriden, this method calls the
    ///  DefaultEnter method and returns its result.
    /// </summary>
    /// <param name='node'>The node being entered</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_FbdStart Enter(t_FbdStart node)
    {
      // The diagram start tokens (FBD, LD, CFC and visualisation) each have their own overridable
      // pair. Only the token type chooses the handler, never the diagram content.
      return (t_FbdStart)DefaultEnter(node);
    }

    /// <summary>
    ///  Called for each t_FbdStart node when exiting it during
    ///  bottom-up analysis. If not overriden, this method calls the
    ///  DefaultExit method and returns its result.
    /// </summary>
    /// <param name='node'>The node being exited</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_FbdStart Exit(t_FbdStart node)
    {
      return (t_FbdStart)DefaultExit(node);
    }

    /// <summary>
    ///  Called for each t_LdStart node when entering it during
    ///  top-down analysis. If not overriden, this method calls the
    ///  DefaultEnter method and returns its result.
    /// </summary>
    /// <param name='node'>The node being entered</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_LdStart Enter(t_LdStart node)
    {
      return (t_LdStart)DefaultEnter(node);
    }

    /// <summary>
    ///  Called for each t_LdStart node when exiting it during
    ///  bottom-up analysis. If not overriden, this method calls the
    ///  DefaultExit method and returns its result.
    /// </summary>
    /// <param name='node'>The node being exited</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_LdStart Exit(t_LdStart node)
    {
      return (t_LdStart)DefaultExit(node);
    }

    /// <summary>
    ///  Called for each t_CfcStart node when entering it during
    ///  top-down analysis. If not overriden, this method calls the
    ///  DefaultEnter method and returns its result.
    /// </summary>
    /// <param name='node'>The node being entered</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_CfcStart Enter(t_CfcStart node)
    {
      return (t_CfcStart)DefaultEnter(node);
    }

    /// <summary>
    ///  Called for each t_CfcStart node when exiting it during
    ///  bottom-up analysis. If not overriden, this method calls the
    ///  DefaultExit method and returns its result.
    /// </summary>
    /// <param name='node'>The node being exited</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_CfcStart Exit(t_CfcStart node)
    {
      return (t_CfcStart)DefaultExit(node);
    }

    /// <summary>
    ///  Called for each t_UnnamedInput node when entering it during
    ///  top-down analysis. If not overriden, this method calls the
    ///  DefaultEnter method and returns its result.
    /// </summary>
    /// <param name='node'>The node being entered</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_UnnamedInput Enter(t_UnnamedInput node)
    {
      // Unnamed and unassigned inputs are separate token types, so each needs its own override to
      // change how it is handled.
      return (t_UnnamedInput)DefaultEnter(node);
    }

    /// <summary>
    ///  Called for each t_UnnamedInput node when exiting it during
    ///  bottom-up analysis. If not overriden, this method calls the
    ///  DefaultExit method and returns its result.
    /// </summary>
    /// <param name='node'>The node being exited</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_UnnamedInput Exit(t_UnnamedInput node)
    {
      return (t_UnnamedInput)DefaultExit(node);
    }

    /// <summary>
    ///  Called for each t_UnassignedInput node when entering it during
    ///  top-down analysis. If not overriden, this method calls the
    ///  DefaultEnter method and returns its result.
    /// </summary>
    /// <param name='node'>The node being entered</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_UnassignedInput Enter(t_UnassignedInput node)
    {
      return (t_UnassignedInput)DefaultEnter(node);
    }

    /// <summary>
    ///  Called for each t_UnassignedInput node when exiting it during
    ///  bottom-up analysis. If not overriden, this method calls the
    ///  DefaultExit method and returns its result.
    /// </summary>
    /// <param name='node'>The node being exited</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_UnassignedInput Exit(t_UnassignedInput node)
    {
      return (t_UnassignedInput)DefaultExit(node);
    }

    /// <summary>
    ///  Called for each t_VisualisationStart node when entering it during
    ///  top-down analysis. If not overriden, this method calls the
    ///  DefaultEnter method and returns its result.
    /// </summary>
    /// <param name='node'>The node being entered</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_VisualisationStart Enter(t_VisualisationStart node)
    {
      return (t_VisualisationStart)DefaultEnter(node);
    }

    /// <summary>
    ///  Called for each t_VisualisationStart node when exiting it during
    ///  bottom-up analysis. If not overriden, this method calls the
    ///  DefaultExit method and returns its result.
    /// </summary>
    /// <param name='node'>The node being exited</param>
    /// <returns>The replacement node, or</returns>
    /// <returns>        the unchanged node.</returns>
    public virtual t_VisualisationStart Exit(t_VisualisationStart node)
    {
      return (t_VisualisationStart)DefaultExit(node);
    }

  }
}
