/*
 * Typed parse-tree node classes built on the Grammatica runtime. Production nodes expose each
 * grammar element as a property: the property looks up a child range in elementIndices and casts
 * the child it finds. Token nodes wrap a single lexed token, and wrapper productions hand out
 * their first child through Content. Accessors only read elementIndices and the child list, so
 * their results mean something only once the parser has filled both. A node's interface list
 * decides which grammar slots it may fill, so one node type can appear in many places.
 */
namespace CytaRel.Nodes
{
  using System.Collections.Generic;
  using PerCederberg.Grammatica.Runtime;

  #region Production Nodes

  /// <summary>
  /// Production node with four child groups in this order: the function-block keyword token, a
  /// variable, the box tail and the outputs. Because it implements i_FbdBox, i_FbdInput and
  /// i_LdInput, the same node can be returned from any accessor typed with those interfaces.
  /// </summary>
  public class a_FbdFunctionBlock : SpecializedProduction, i_FbdFunctionBlock, i_FbdBox, i_FbdInput, i_LdInput
  {
    /// <summary>
    /// The alternative is kept so Clone can rebuild on the same grammar pattern; the child ranges
    /// come from elementIndices in the base class.
    /// </summary>
    public a_FbdFunctionBlock(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public t_StringFbdFunctionblock StringFbdFunctionblock
    {
      get
      {
        // Group k spans children from elementIndices[k] up to but not including elementIndices[k +
        // 1]. With values 0 and 1 the keyword is child 0; with equal values the group is empty and
        // the getter returns null.
        int start = elementIndices[0 /* StringFbdFunctionblock */];
        int end = elementIndices[0 /* StringFbdFunctionblock */ + 1];

        if (start < end)
        {
          // The cast throws InvalidCastException, rather than returning null, when the child at
          // that position is not this token class.
          return (t_StringFbdFunctionblock)GetChildAt(start);
        }

        return null;
      }
    }
    public i_Variable Variable
    {
      get
      {
        // Group 1; only the first child of the range is returned, even if the range holds more
        // than one.
        int start = elementIndices[1 /* Variable */];
        int end = elementIndices[1 /* Variable */ + 1];

        if (start < end)
        {
          return (i_Variable)GetChildAt(start);
        }

        return null;
      }
    }
    /// <summary>
    /// Same range and same interface cast as Variable, so both getters return the same node or both
    /// return null.
    /// </summary>
    public i_Variable VariableDirect
    {
      get
      {
        int start = elementIndices[1 /* Variable */];
        int end = elementIndices[1 /* Variable */ + 1];

        if (start < end)
        {
          return (i_Variable)GetChildAt(start);
        }

        return null;
      }
    }
    public i_FbdBoxTail FbdBoxTail
    {
      get
      {
        // Group 2 is cast only to the interface, so any node implementing i_FbdBoxTail is accepted
        // here.
        int start = elementIndices[2 /* FbdBoxTail */];
        int end = elementIndices[2 /* FbdBoxTail */ + 1];

        if (start < end)
        {
          return (i_FbdBoxTail)GetChildAt(start);
        }

        return null;
      }
    }
    /// <summary>
    /// Reads the same child as FbdBoxTail but casts to the concrete class, so it throws when the
    /// child is some other type implementing i_FbdBoxTail.
    /// </summary>
    public a_FbdBoxTail FbdBoxTailDirect
    {
      get
      {
        int start = elementIndices[2 /* FbdBoxTail */];
        int end = elementIndices[2 /* FbdBoxTail */ + 1];

        if (start < end)
        {
          return (a_FbdBoxTail)GetChildAt(start);
        }

        return null;
      }
    }
    public i_FbdOutputs FbdOutputs
    {
      get
      {
        int start = elementIndices[3 /* FbdOutputs */];
        // Group 3 is the last group, so this reads elementIndices[4]; the array must hold at least
        // five entries for this class.
        int end = elementIndices[3 /* FbdOutputs */ + 1];

        if (start < end)
        {
          return (i_FbdOutputs)GetChildAt(start);
        }

        return null;
      }
    }
    /// <summary>
    /// Follows the same rule as FbdBoxTailDirect: null on an empty range, and an exception when the
    /// child is not an a_FbdOutputs.
    /// </summary>
    public a_FbdOutputs FbdOutputsDirect
    {
      get
      {
        int start = elementIndices[3 /* FbdOutputs */];
        int end = elementIndices[3 /* FbdOutputs */ + 1];

        if (start < end)
        {
          return (a_FbdOutputs)GetChildAt(start);
        }

        return null;
      }
    }

    /// <summary>
    /// Builds a new node on the same alternative and passes it to CloneTo, so the copy keeps this
    /// concrete class rather than the base production type.
    /// </summary>
    public override Node Clone()
    {
      a_FbdFunctionBlock tmp = new a_FbdFunctionBlock(this.Alternative);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  /// <summary>
  /// Assignment production with three groups: the assign token, an expression, and a run of
  /// AssignmentStatement_S0 children. The last group can hold several nodes, which is why it has
  /// indexed and list accessors.
  /// </summary>
  public class a_AssignmentStatement : SpecializedProduction, i_AssignmentStatement
  {
    public a_AssignmentStatement(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public t_Assign Assign
    {
      get
      {
        int start = elementIndices[0 /* Assign */];
        int end = elementIndices[0 /* Assign */ + 1];

        if (start < end)
        {
          return (t_Assign)GetChildAt(start);
        }

        return null;
      }
    }
    public i_Expression Expression
    {
      get
      {
        // Group 1; null when the expression range is empty.
        int start = elementIndices[1 /* Expression */];
        int end = elementIndices[1 /* Expression */ + 1];

        if (start < end)
        {
          return (i_Expression)GetChildAt(start);
        }

        return null;
      }
    }
    /// <summary>
    /// p_XorExpression and t_RealLiteral3 both implement i_Expression, but this cast to
    /// a_Expression throws on either of them; Expression accepts them.
    /// </summary>
    public a_Expression ExpressionDirect
    {
      get
      {
        int start = elementIndices[1 /* Expression */];
        int end = elementIndices[1 /* Expression */ + 1];

        if (start < end)
        {
          return (a_Expression)GetChildAt(start);
        }

        return null;
      }
    }
    /// <summary>
    /// Maps a zero-based position within group 2 to a child index. With elementIndices[2] = 3 and
    /// elementIndices[3] = 5, index 0 gives child 3, index 1 gives child 4, and index 2 returns
    /// null because 5 is not below end.
    /// </summary>
    public i_AssignmentStatement_S0 AssignmentStatement_S0(int index)
    {
      int start = elementIndices[2 /* AssignmentStatement_S0 */];
      int end = elementIndices[2 /* AssignmentStatement_S0 */ + 1];

      if (start + index < end)
      {
        return (i_AssignmentStatement_S0)GetChildAt(start + index);
      }

      return null;
    }
    /// <summary>
    /// Builds a new list on every read, holding the children of group 2 in tree order. An empty
    /// range yields an empty list rather than null, and adding to or removing from the list leaves
    /// the node's children unchanged.
    /// </summary>
    public List<i_AssignmentStatement_S0> AssignmentStatement_S0List
    {
      get
      {
        List<i_AssignmentStatement_S0> l = new List<i_AssignmentStatement_S0>();
        int start = elementIndices[2 /* AssignmentStatement_S0 */];
        int end = elementIndices[2 /* AssignmentStatement_S0 */ + 1];
        for (int i = start; i < end; i++)
        {
          l.Add((i_AssignmentStatement_S0)GetChildAt(i));
        }

        return l;
      }
    }
    /// <summary>
    /// Uses the same position mapping as AssignmentStatement_S0 but casts to the concrete class,
    /// which throws on any other i_AssignmentStatement_S0 type such as the p_AssignmentStatement_S0
    /// wrapper.
    /// </summary>
    public a_AssignmentStatement_S0 AssignmentStatement_S0Direct(int index)
    {
      int start = elementIndices[2 /* AssignmentStatement_S0 */];
      int end = elementIndices[2 /* AssignmentStatement_S0 */ + 1];

      if (start + index < end)
      {
        return (a_AssignmentStatement_S0)GetChildAt(start + index);
      }

      return null;
    }
    /// <summary>
    /// Every child in the range is cast, so a single child of another type makes the whole read
    /// throw instead of being skipped.
    /// </summary>
    public List<a_AssignmentStatement_S0> AssignmentStatement_S0DirectList
    {
      get
      {
        List<a_AssignmentStatement_S0> l = new List<a_AssignmentStatement_S0>();
        int start = elementIndices[2 /* AssignmentStatement_S0 */];
        int end = elementIndices[2 /* AssignmentStatement_S0 */ + 1];
        for (int i = start; i < end; i++)
        {
          l.Add((a_AssignmentStatement_S0)GetChildAt(i));
        }

        return l;
      }
    }

    public override Node Clone()
    {
      a_AssignmentStatement tmp = new a_AssignmentStatement(this.Alternative);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  #endregion // Production Nodes


  #region Token Nodes

  /// <summary>
  /// Token node for one lexed token; it has no child groups, and its interfaces let it fill
  /// string-specification and type-spec slots.
  /// </summary>
  public class t_StringWstring : Token, i_StringSpecification_S0, i_StringSpecification, i_TypeSpec
  {
    /// <summary>
    /// Pattern, image text and start position go straight to Token; Clone reads them back through
    /// Pattern, Image, StartLine and StartColumn.
    /// </summary>
    public t_StringWstring(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col)
    {
    }

    public override Node Clone()
    {
      // Rebuilds the token from its pattern, text and start position, then passes the new node to
      // CloneTo.
      t_StringWstring tmp = new t_StringWstring(Pattern, Image, StartLine, StartColumn);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  public class t_StringVarInput : Token, i_VarClass
  {
    public t_StringVarInput(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col)
    {
    }

    public override Node Clone()
    {
      t_StringVarInput tmp = new t_StringVarInput(Pattern, Image, StartLine, StartColumn);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  /// <summary>
  /// One token class is accepted by two different optional slots, FbdExpressionTag_S0 and
  /// FbdOutput_S0.
  /// </summary>
  public class t_StringNegativ : Token, i_FbdExpressionTag_S0, i_FbdOutput_S0
  {
    public t_StringNegativ(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col)
    {
    }

    public override Node Clone()
    {
      t_StringNegativ tmp = new t_StringNegativ(Pattern, Image, StartLine, StartColumn);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  /// <summary>
  /// Fills both an FBD type-name slot and an AndExpression_S0_S0 slot, so code reading either slot
  /// can receive this same class.
  /// </summary>
  public class t_StringAnd : Token, i_FbdTypeName, i_AndExpression_S0_S0
  {
    public t_StringAnd(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col)
    {
    }

    public override Node Clone()
    {
      t_StringAnd tmp = new t_StringAnd(Pattern, Image, StartLine, StartColumn);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  public class t_Rparen : Token, i_StringSpecification_S1_S1
  {
    public t_Rparen(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col)
    {
    }

    public override Node Clone()
    {
      t_Rparen tmp = new t_Rparen(Pattern, Image, StartLine, StartColumn);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  /// <summary>
  /// Implements the whole chain from i_RealLiteral through i_Expression and beyond.
  /// a_AssignmentStatement.Expression can therefore return this bare token with no wrapper nodes in
  /// between, while ExpressionDirect throws on it.
  /// </summary>
  public class t_RealLiteral3 : Token, i_RealLiteral, i_NumericLiteral, i_Constant, i_InitialElement, i_ArrayInitialElements, i_ArrayInitialization, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput
  {
    public t_RealLiteral3(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col)
    {
    }

    public override Node Clone()
    {
      t_RealLiteral3 tmp = new t_RealLiteral3(Pattern, Image, StartLine, StartColumn);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  /// <summary>
  /// Implements no node interface, so no interface-typed accessor can return it; it is reached only
  /// as a plain Node or Token value.
  /// </summary>
  public class t_Power : Token
  {
    public t_Power(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col)
    {
    }

    public override Node Clone()
    {
      t_Power tmp = new t_Power(Pattern, Image, StartLine, StartColumn);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  /// <summary>
  /// Like t_Power, carries no interface, so it fills no typed slot.
  /// </summary>
  public class t_LdStart : Token
  {
    public t_LdStart(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col)
    {
    }

    public override Node Clone()
    {
      t_LdStart tmp = new t_LdStart(Pattern, Image, StartLine, StartColumn);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  public class t_Lbracket : Token, i_StringSpecification_S1_S0
  {
    public t_Lbracket(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col)
    {
    }

    public override Node Clone()
    {
      t_Lbracket tmp = new t_Lbracket(Pattern, Image, StartLine, StartColumn);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  /// <summary>
  /// Also interface-free, as is t_AlarmconfigEnd below.
  /// </summary>
  public class t_AlarmconfigStart : Token
  {
    public t_AlarmconfigStart(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col)
    {
    }

    public override Node Clone()
    {
      t_AlarmconfigStart tmp = new t_AlarmconfigStart(Pattern, Image, StartLine, StartColumn);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  public class t_AlarmconfigEnd : Token
  {
    public t_AlarmconfigEnd(TokenPattern pattern, string image, int line, int col)
        : base(pattern, image, line, col)
    {
    }

    public override Node Clone()
    {
      t_AlarmconfigEnd tmp = new t_AlarmconfigEnd(Pattern, Image, StartLine, StartColumn);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  #endregion // Token Nodes


  #region Synthetic Production Nodes

  /// <summary>
  /// Wrapper production that itself implements i_XorExpression and the wider slot interfaces, so it
  /// can stand in those slots while Content exposes the inner node.
  /// </summary>
  public class p_XorExpression : SpecializedProduction, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput
  {
    public p_XorExpression(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public i_XorExpression Content
    {
      get
      {
        // Always reads child 0 and ignores elementIndices; the cast throws if that child does not
        // implement i_XorExpression.
        return (i_XorExpression)GetChildAt(0);
      }
    }
  }

  public class p_VarOptions : SpecializedProduction, i_VarOptions
  {
    public p_VarOptions(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public i_VarOptions Content
    {
      get
      {
        // Same pattern as every Content in this region: child 0 cast to the wrapper's own
        // interface.
        return (i_VarOptions)GetChildAt(0);
      }
    }
  }

  public class p_VariableStatement_S0_A1_S0 : SpecializedProduction, i_VariableStatement_S0_A1_S0
  {
    public p_VariableStatement_S0_A1_S0(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public i_VariableStatement_S0_A1_S0 Content
    {
      get
      {
        return (i_VariableStatement_S0_A1_S0)GetChildAt(0);
      }
    }
  }

  public class p_SubscriptList_S0 : SpecializedProduction, i_SubscriptList_S0
  {
    public p_SubscriptList_S0(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public i_SubscriptList_S0 Content
    {
      get
      {
        return (i_SubscriptList_S0)GetChildAt(0);
      }
    }
  }

  public class p_StructureInitialization_S0 : SpecializedProduction, i_StructureInitialization_S0
  {
    public p_StructureInitialization_S0(ProductionPatternAlternative alt)
        : base(alt)
    {
    }

    public i_StructureInitialization_S0 Content
    {
      get
      {
        return (i_StructureInitialization_S0)GetChildAt(0);
      }
    }
  }

  /// <summary>
  /// p_LibraryDeclaration also implements i_Start, so Content here can itself be another wrapper,
  /// and reaching the library node's own Content takes two steps.
  /// </summary>
  public class p_Start : SpecializedProduction, i_Start
  {
    public p_Start(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public i_Start Content
    {
      get
      {
        return (i_Start)GetChildAt(0);
      }
    }
  }

  /// <summary>
  /// Implements the same chain from i_PrimaryExpression upward that t_RealLiteral3 implements, so a
  /// wrapped primary expression can fill any slot the literal can.
  /// </summary>
  public class p_PrimaryExpression : SpecializedProduction, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput
  {
    public p_PrimaryExpression(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public i_PrimaryExpression Content
    {
      get
      {
        return (i_PrimaryExpression)GetChildAt(0);
      }
    }
  }

  public class p_Pragma_A1_S0 : SpecializedProduction, i_Pragma_A1_S0
  {
    public p_Pragma_A1_S0(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public i_Pragma_A1_S0 Content
    {
      get
      {
        return (i_Pragma_A1_S0)GetChildAt(0);
      }
    }
  }

  /// <summary>
  /// Implements i_TopLevelElement and i_Start as well, so one wrapper serves as a library
  /// declaration, a top-level element or a start node.
  /// </summary>
  public class p_LibraryDeclaration : SpecializedProduction, i_LibraryDeclaration, i_TopLevelElement, i_Start
  {
    public p_LibraryDeclaration(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public i_LibraryDeclaration Content
    {
      get
      {
        return (i_LibraryDeclaration)GetChildAt(0);
      }
    }
  }

  public class p_FbdOutput_S1 : SpecializedProduction, i_FbdOutput_S1
  {
    public p_FbdOutput_S1(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public i_FbdOutput_S1 Content
    {
      get
      {
        return (i_FbdOutput_S1)GetChildAt(0);
      }
    }
  }

  /// <summary>
  /// Also implements i_FbdInput, like a_FbdFunctionBlock, so an FBD input slot can hold either of
  /// these classes.
  /// </summary>
  public class p_FbdAssign : SpecializedProduction, i_FbdAssign, i_FbdInput
  {
    public p_FbdAssign(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public i_FbdAssign Content
    {
      get
      {
        return (i_FbdAssign)GetChildAt(0);
      }
    }
  }

  public class p_CaseListElement_A2_S0 : SpecializedProduction, i_CaseListElement_A2_S0
  {
    public p_CaseListElement_A2_S0(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public i_CaseListElement_A2_S0 Content
    {
      get
      {
        return (i_CaseListElement_A2_S0)GetChildAt(0);
      }
    }
  }

  /// <summary>
  /// Also implements i_CaseList, so a single case element can be returned where a whole case list
  /// is expected.
  /// </summary>
  public class p_CaseListElement : SpecializedProduction, i_CaseListElement, i_CaseList
  {
    public p_CaseListElement(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public i_CaseListElement Content
    {
      get
      {
        return (i_CaseListElement)GetChildAt(0);
      }
    }
  }

  public class p_AssignmentStatement_S0 : SpecializedProduction, i_AssignmentStatement_S0
  {
    public p_AssignmentStatement_S0(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public i_AssignmentStatement_S0 Content
    {
      get
      {
        return (i_AssignmentStatement_S0)GetChildAt(0);
      }
    }
  }

  #endregion // Synthetic Production Nodes


  #region Alternative Production Nodes

  /// <summary>
  /// Production with two groups, a variable and VariableStatement_S0. Its statement, statement-list
  /// and body interfaces let a single variable statement stand as a whole function or
  /// function-block body.
  /// </summary>
  public class a_VariableStatement : SpecializedProduction, i_VariableStatement, i_Statement, i_StatementList, i_FunctionBody, i_FunctionBlockBody
  {
    public a_VariableStatement(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public i_Variable Variable
    {
      get
      {
        // Group 0 is the first group, so start comes from elementIndices[0] and end from
        // elementIndices[1].
        int start = elementIndices[0 /* Variable */];
        int end = elementIndices[0 /* Variable */ + 1];

        if (start < end)
        {
          return (i_Variable)GetChildAt(start);
        }

        return null;
      }
    }
    public i_Variable VariableDirect
    {
      get
      {
        int start = elementIndices[0 /* Variable */];
        int end = elementIndices[0 /* Variable */ + 1];

        if (start < end)
        {
          return (i_Variable)GetChildAt(start);
        }

        return null;
      }
    }
    public i_VariableStatement_S0 VariableStatement_S0
    {
      get
      {
        // Group 1 returns only the first child of its range, or null when that range is empty.
        int start = elementIndices[1 /* VariableStatement_S0 */];
        int end = elementIndices[1 /* VariableStatement_S0 */ + 1];

        if (start < end)
        {
          return (i_VariableStatement_S0)GetChildAt(start);
        }

        return null;
      }
    }
    /// <summary>
    /// Uses the interface cast, so it behaves exactly like VariableStatement_S0.
    /// </summary>
    public i_VariableStatement_S0 VariableStatement_S0Direct
    {
      get
      {
        int start = elementIndices[1 /* VariableStatement_S0 */];
        int end = elementIndices[1 /* VariableStatement_S0 */ + 1];

        if (start < end)
        {
          return (i_VariableStatement_S0)GetChildAt(start);
        }

        return null;
      }
    }

    public override Node Clone()
    {
      a_VariableStatement tmp = new a_VariableStatement(this.Alternative);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  /// <summary>
  /// Production with three groups, Subrange_S0, Subrange_S1 and RangeEnd; the last range ends at
  /// elementIndices[3].
  /// </summary>
  public class a_Subrange : SpecializedProduction, i_Subrange
  {
    public a_Subrange(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public i_Subrange_S0 Subrange_S0
    {
      get
      {
        // The first two groups use interface casts in both getters, so each Direct getter matches
        // its plain counterpart.
        int start = elementIndices[0 /* Subrange_S0 */];
        int end = elementIndices[0 /* Subrange_S0 */ + 1];

        if (start < end)
        {
          return (i_Subrange_S0)GetChildAt(start);
        }

        return null;
      }
    }
    public i_Subrange_S0 Subrange_S0Direct
    {
      get
      {
        int start = elementIndices[0 /* Subrange_S0 */];
        int end = elementIndices[0 /* Subrange_S0 */ + 1];

        if (start < end)
        {
          return (i_Subrange_S0)GetChildAt(start);
        }

        return null;
      }
    }
    public i_Subrange_S1 Subrange_S1
    {
      get
      {
        int start = elementIndices[1 /* Subrange_S1 */];
        int end = elementIndices[1 /* Subrange_S1 */ + 1];

        if (start < end)
        {
          return (i_Subrange_S1)GetChildAt(start);
        }

        return null;
      }
    }
    public i_Subrange_S1 Subrange_S1Direct
    {
      get
      {
        int start = elementIndices[1 /* Subrange_S1 */];
        int end = elementIndices[1 /* Subrange_S1 */ + 1];

        if (start < end)
        {
          return (i_Subrange_S1)GetChildAt(start);
        }

        return null;
      }
    }
    public i_RangeEnd RangeEnd
    {
      get
      {
        int start = elementIndices[2 /* RangeEnd */];
        int end = elementIndices[2 /* RangeEnd */ + 1];

        if (start < end)
        {
          return (i_RangeEnd)GetChildAt(start);
        }

        return null;
      }
    }
    /// <summary>
    /// Casts to a_RangeEnd and throws for any other i_RangeEnd implementation, unlike RangeEnd.
    /// </summary>
    public a_RangeEnd RangeEndDirect
    {
      get
      {
        int start = elementIndices[2 /* RangeEnd */];
        int end = elementIndices[2 /* RangeEnd */ + 1];

        if (start < end)
        {
          return (a_RangeEnd)GetChildAt(start);
        }

        return null;
      }
    }

    public override Node Clone()
    {
      a_Subrange tmp = new a_Subrange(this.Alternative);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  /// <summary>
  /// Statement alternative made of a selection statement followed by a semicolon token. Like
  /// a_VariableStatement, it implements the statement-list and body interfaces.
  /// </summary>
  public class a_Statement_A2 : SpecializedProduction, i_Statement, i_StatementList, i_FunctionBody, i_FunctionBlockBody
  {
    public a_Statement_A2(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public i_SelectionStatement SelectionStatement
    {
      get
      {
        int start = elementIndices[0 /* SelectionStatement */];
        int end = elementIndices[0 /* SelectionStatement */ + 1];

        if (start < end)
        {
          return (i_SelectionStatement)GetChildAt(start);
        }

        return null;
      }
    }
    public i_SelectionStatement SelectionStatementDirect
    {
      get
      {
        int start = elementIndices[0 /* SelectionStatement */];
        int end = elementIndices[0 /* SelectionStatement */ + 1];

        if (start < end)
        {
          return (i_SelectionStatement)GetChildAt(start);
        }

        return null;
      }
    }
    public t_Semicolon Semicolon
    {
      get
      {
        // Group 1 holds the semicolon token; the getter returns null when that range is empty.
        int start = elementIndices[1 /* Semicolon */];
        int end = elementIndices[1 /* Semicolon */ + 1];

        if (start < end)
        {
          return (t_Semicolon)GetChildAt(start);
        }

        return null;
      }
    }

    public override Node Clone()
    {
      a_Statement_A2 tmp = new a_Statement_A2(this.Alternative);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  /// <summary>
  /// Alternative made of an identifier token and a colon token. Through i_InstructionList it can be
  /// returned where a full instruction list is expected.
  /// </summary>
  public class a_IlStatement_A1 : SpecializedProduction, i_IlStatement, i_InstructionList
  {
    public a_IlStatement_A1(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public t_Identifier Identifier
    {
      get
      {
        int start = elementIndices[0 /* Identifier */];
        int end = elementIndices[0 /* Identifier */ + 1];

        if (start < end)
        {
          // Concrete token cast; throws if the child at start is a token of another class.
          return (t_Identifier)GetChildAt(start);
        }

        return null;
      }
    }
    public t_Colon Colon
    {
      get
      {
        int start = elementIndices[1 /* Colon */];
        int end = elementIndices[1 /* Colon */ + 1];

        if (start < end)
        {
          return (t_Colon)GetChildAt(start);
        }

        return null;
      }
    }

    public override Node Clone()
    {
      a_IlStatement_A1 tmp = new a_IlStatement_A1(this.Alternative);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  /// <summary>
  /// Comma followed by a parameter assignment. Implementing both i_PrimaryExpression_A3_S1_S0 and
  /// i_FbInvocation_S0_S0 lets one node class fill both repeat groups.
  /// </summary>
  public class a_FbInvocation_S0_S0 : SpecializedProduction, i_PrimaryExpression_A3_S1_S0, i_FbInvocation_S0_S0
  {
    public a_FbInvocation_S0_S0(ProductionPatternAlternative alt) : base(alt)
    {
    }

    public t_Comma Comma
    {
      get
      {
        int start = elementIndices[0 /* Comma */];
        int end = elementIndices[0 /* Comma */ + 1];

        if (start < end)
        {
          return (t_Comma)GetChildAt(start);
        }

        return null;
      }
    }
    public i_ParamAssignment ParamAssignment
    {
      get
      {
        // Group 1; ParamAssignment and ParamAssignmentDirect use the same interface cast and
        // return the same node.
        int start = elementIndices[1 /* ParamAssignment */];
        int end = elementIndices[1 /* ParamAssignment */ + 1];

        if (start < end)
        {
          return (i_ParamAssignment)GetChildAt(start);
        }

        return null;
      }
    }
    public i_ParamAssignment ParamAssignmentDirect
    {
      get
      {
        int start = elementIndices[1 /* ParamAssignment */];
        int end = elementIndices[1 /* ParamAssignment */ + 1];

        if (start < end)
        {
          return (i_ParamAssignment)GetChildAt(start);
        }

        return null;
      }
    }

    public override Node Clone()
    {
      // Same clone pattern as the other alternatives: a fresh node on the same alternative, filled
      // by CloneTo.
      a_FbInvocation_S0_S0 tmp = new a_FbInvocation_S0_S0(this.Alternative);
      this.CloneTo(tmp);
      return tmp;
    }
  }

  #endregion // Alternative Production Nodes

}
