/*
 * Defines typed syntax-tree node classes over the Grammatica runtime, each extending
 * SpecializedProduction and exposing its children as named elements. Every getter reads the node's
 * elementIndices array, where element k occupies child positions from elementIndices[k] up to but
 * not including elementIndices[k+1]. When that range is non-empty, the getter returns the first
 * child there, cast to the expected type, and otherwise returns null. Repeated elements get an
 * indexed getter plus a list getter that copies the whole range. Clone builds a node of the same
 * class over the same Alternative and hands it to CloneTo.
 */
namespace CytaRel.Nodes
{

/// <summary>
/// Implements many expression-related interfaces, so one term node can be used wherever any of
/// those is expected. Element 0 is a single unary expression, and element 1 is a run of zero or
/// more Term_S0 children.
/// </summary>
public class a_Term: PerCederberg.Grammatica.Runtime.SpecializedProduction, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput
{
  public a_Term(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt) : base(alt) {}

  public i_UnaryExpression UnaryExpression
  {
    get
    {
      // The child is returned only when element 0's range is non-empty. With elementIndices
      // starting {0,1} it yields child 0; with {0,0} it yields null.
      if (elementIndices[0] < elementIndices[1])
        return (i_UnaryExpression)GetChildAt(elementIndices[0]);
      else
        return null;
    }
  }

  /// <summary>
  /// Returns the same child as UnaryExpression, cast to the concrete class. A child of another
  /// class throws InvalidCastException instead of giving null.
  /// </summary>
  public a_UnaryExpression UnaryExpressionDirect
  {
    get
    {
      if (elementIndices[0] < elementIndices[1])
        return (a_UnaryExpression)GetChildAt(elementIndices[0]);
      else
        return null;
    }
  }

  /// <summary>
  /// The index counts from the first Term_S0 child. With elementIndices[1]=1 and
  /// elementIndices[2]=3, index 0 and 1 give children 1 and 2, and index 2 gives null.
  /// </summary>
  public i_Term_S0 Term_S0(int index)
  {
    if (elementIndices[1] + index < elementIndices[2])
      return (i_Term_S0)GetChildAt(elementIndices[1] + index);
    else
      return null;
  }

  public System.Collections.Generic.List<i_Term_S0> Term_S0List
  {
    get
    {
      // Builds a fresh list on every read, so changing the list leaves the node's children
      // untouched. An empty run gives an empty list, not null.
      System.Collections.Generic.List<i_Term_S0> res = new System.Collections.Generic.List<i_Term_S0>();
      for (int i = elementIndices[1]; i < elementIndices[2]; i++)
        res.Add((i_Term_S0)GetChildAt(i));
      return res;
    }
  }

  public a_Term_S0 Term_S0Direct(int index)
  {
    if (elementIndices[1] + index < elementIndices[2])
      return (a_Term_S0)GetChildAt(elementIndices[1] + index);
    else
      return null;
  }

  /// <summary>
  /// Each child is cast as it is added, so a single child of another class throws and no list is
  /// returned.
  /// </summary>
  public System.Collections.Generic.List<a_Term_S0> Term_S0DirectList
  {
    get
    {
      System.Collections.Generic.List<a_Term_S0> res = new System.Collections.Generic.List<a_Term_S0>();
      for (int i = elementIndices[1]; i < elementIndices[2]; i++)
        res.Add((a_Term_S0)GetChildAt(i));
      return res;
    }
  }

  public override PerCederberg.Grammatica.Runtime.Node Clone()
  {
    // Building the copy from this.Alternative keeps the same production alternative. Overriding
    // Clone makes cloning yield an a_Term rather than a base production.
    a_Term n = new a_Term(this.Alternative);
    CloneTo(n);
    return n;
  }
}

/// <summary>
/// Has two elements: a Dot token at element 0 and an integer literal at element 1.
/// </summary>
public class a_SymbolicVariable_S1: PerCederberg.Grammatica.Runtime.SpecializedProduction, i_SymbolicVariable_S1
{
  public a_SymbolicVariable_S1(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt) : base(alt) {}

  public t_Dot Dot
  {
    get
    {
      if (elementIndices[0] < elementIndices[1])
        return (t_Dot)GetChildAt(elementIndices[0]);
      else
        return null;
    }
  }

  public i_IntegerLiteral IntegerLiteral
  {
    get
    {
      if (elementIndices[1] < elementIndices[2])
        return (i_IntegerLiteral)GetChildAt(elementIndices[1]);
      else
        return null;
    }
  }

  public a_IntegerLiteral IntegerLiteralDirect
  {
    get
    {
      if (elementIndices[1] < elementIndices[2])
        return (a_IntegerLiteral)GetChildAt(elementIndices[1]);
      else
        return null;
    }
  }

  public override PerCederberg.Grammatica.Runtime.Node Clone()
  {
    a_SymbolicVariable_S1 n = new a_SymbolicVariable_S1(this.Alternative);
    CloneTo(n);
    return n;
  }
}

/// <summary>
/// Has two token elements, an identifier followed by a range token; each getter returns null if its
/// element's range is empty.
/// </summary>
public class a_Subrange_S1_A2: PerCederberg.Grammatica.Runtime.SpecializedProduction, i_Subrange_S1
{
  public a_Subrange_S1_A2(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt) : base(alt) {}

  public t_Identifier Identifier
  {
    get
    {
      if (elementIndices[0] < elementIndices[1])
        return (t_Identifier)GetChildAt(elementIndices[0]);
      else
        return null;
    }
  }

  public t_Range Range
  {
    get
    {
      if (elementIndices[1] < elementIndices[2])
        return (t_Range)GetChildAt(elementIndices[1]);
      else
        return null;
    }
  }

  public override PerCederberg.Grammatica.Runtime.Node Clone()
  {
    a_Subrange_S1_A2 n = new a_Subrange_S1_A2(this.Alternative);
    CloneTo(n);
    return n;
  }
}

/// <summary>
/// Has five elements in order: the StringRepeat token, the body statement list, the StringUntil
/// token, the condition expression and the StringEndRepeat token. Reading StringEndRepeat uses
/// elementIndices[4] and [5], so the array needs six entries.
/// </summary>
public class a_RepeatStatement: PerCederberg.Grammatica.Runtime.SpecializedProduction, i_RepeatStatement, i_IterationStatement, i_Statement, i_StatementList, i_FunctionBody, i_FunctionBlockBody
{
  public a_RepeatStatement(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt) : base(alt) {}

  public t_StringRepeat StringRepeat
  {
    get
    {
      if (elementIndices[0] < elementIndices[1])
        return (t_StringRepeat)GetChildAt(elementIndices[0]);
      else
        return null;
    }
  }

  public i_StatementList StatementList
  {
    get
    {
      if (elementIndices[1] < elementIndices[2])
        return (i_StatementList)GetChildAt(elementIndices[1]);
      else
        return null;
    }
  }

  public a_StatementList StatementListDirect
  {
    get
    {
      if (elementIndices[1] < elementIndices[2])
        return (a_StatementList)GetChildAt(elementIndices[1]);
      else
        return null;
    }
  }

  public t_StringUntil StringUntil
  {
    get
    {
      if (elementIndices[2] < elementIndices[3])
        return (t_StringUntil)GetChildAt(elementIndices[2]);
      else
        return null;
    }
  }

  public i_Expression Expression
  {
    get
    {
      if (elementIndices[3] < elementIndices[4])
        return (i_Expression)GetChildAt(elementIndices[3]);
      else
        return null;
    }
  }

  public a_Expression ExpressionDirect
  {
    get
    {
      if (elementIndices[3] < elementIndices[4])
        return (a_Expression)GetChildAt(elementIndices[3]);
      else
        return null;
    }
  }

  public t_StringEndRepeat StringEndRepeat
  {
    get
    {
      if (elementIndices[4] < elementIndices[5])
        return (t_StringEndRepeat)GetChildAt(elementIndices[4]);
      else
        return null;
    }
  }

  public override PerCederberg.Grammatica.Runtime.Node Clone()
  {
    a_RepeatStatement n = new a_RepeatStatement(this.Alternative);
    CloneTo(n);
    return n;
  }
}

/// <summary>
/// Has these elements: the StringLdOperator token, a colon, an integer token, a run of LdInput
/// children and one FbdExpressionTag.
/// </summary>
public class a_LdOperator: PerCederberg.Grammatica.Runtime.SpecializedProduction, i_LdOperator
{
  public a_LdOperator(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt) : base(alt) {}

  public t_StringLdOperator StringLdOperator
  {
    get
    {
      if (elementIndices[0] < elementIndices[1])
        return (t_StringLdOperator)GetChildAt(elementIndices[0]);
      else
        return null;
    }
  }

  public t_Colon Colon
  {
    get
    {
      if (elementIndices[1] < elementIndices[2])
        return (t_Colon)GetChildAt(elementIndices[1]);
      else
        return null;
    }
  }

  public t_Integer Integer
  {
    get
    {
      if (elementIndices[2] < elementIndices[3])
        return (t_Integer)GetChildAt(elementIndices[2]);
      else
        return null;
    }
  }

  /// <summary>
  /// LdInput and LdInputDirect return the same child under the same interface type, and the two
  /// list getters also match.
  /// </summary>
  public i_LdInput LdInput(int index)
  {
    if (elementIndices[3] + index < elementIndices[4])
      return (i_LdInput)GetChildAt(elementIndices[3] + index);
    else
      return null;
  }

  /// <summary>
  /// Like Term_S0List, it copies a new list from elementIndices[3] up to elementIndices[4].
  /// </summary>
  public System.Collections.Generic.List<i_LdInput> LdInputList
  {
    get
    {
      System.Collections.Generic.List<i_LdInput> res = new System.Collections.Generic.List<i_LdInput>();
      for (int i = elementIndices[3]; i < elementIndices[4]; i++)
        res.Add((i_LdInput)GetChildAt(i));
      return res;
    }
  }

  public i_LdInput LdInputDirect(int index)
  {
    if (elementIndices[3] + index < elementIndices[4])
      return (i_LdInput)GetChildAt(elementIndices[3] + index);
    else
      return null;
  }

  public System.Collections.Generic.List<i_LdInput> LdInputDirectList
  {
    get
    {
      System.Collections.Generic.List<i_LdInput> res = new System.Collections.Generic.List<i_LdInput>();
      for (int i = elementIndices[3]; i < elementIndices[4]; i++)
        res.Add((i_LdInput)GetChildAt(i));
      return res;
    }
  }

  /// <summary>
  /// Element 4 follows the LdInput run, so its position shifts with the number of inputs. For
  /// example, three inputs starting at child 3 place the tag at child 6.
  /// </summary>
  public i_FbdExpressionTag FbdExpressionTag
  {
    get
    {
      if (elementIndices[4] < elementIndices[5])
        return (i_FbdExpressionTag)GetChildAt(elementIndices[4]);
      else
        return null;
    }
  }

  public a_FbdExpressionTag FbdExpressionTagDirect
  {
    get
    {
      if (elementIndices[4] < elementIndices[5])
        return (a_FbdExpressionTag)GetChildAt(elementIndices[4]);
      else
        return null;
    }
  }

  public override PerCederberg.Grammatica.Runtime.Node Clone()
  {
    a_LdOperator n = new a_LdOperator(this.Alternative);
    CloneTo(n);
    return n;
  }
}

/// <summary>
/// Also implements i_TopLevelElement and i_Start, so it can serve where those are expected. Its
/// elements are the StringType token, a type declaration and the StringEndType token.
/// </summary>
public class a_DataTypeDeclaration: PerCederberg.Grammatica.Runtime.SpecializedProduction, i_DataTypeDeclaration, i_TopLevelElement, i_Start
{
  public a_DataTypeDeclaration(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt) : base(alt) {}

  public t_StringType StringType
  {
    get
    {
      if (elementIndices[0] < elementIndices[1])
        return (t_StringType)GetChildAt(elementIndices[0]);
      else
        return null;
    }
  }

  public i_TypeDeclaration TypeDeclaration
  {
    get
    {
      if (elementIndices[1] < elementIndices[2])
        return (i_TypeDeclaration)GetChildAt(elementIndices[1]);
      else
        return null;
    }
  }

  public a_TypeDeclaration TypeDeclarationDirect
  {
    get
    {
      if (elementIndices[1] < elementIndices[2])
        return (a_TypeDeclaration)GetChildAt(elementIndices[1]);
      else
        return null;
    }
  }

  public t_StringEndType StringEndType
  {
    get
    {
      if (elementIndices[2] < elementIndices[3])
        return (t_StringEndType)GetChildAt(elementIndices[2]);
      else
        return null;
    }
  }

  public override PerCederberg.Grammatica.Runtime.Node Clone()
  {
    a_DataTypeDeclaration n = new a_DataTypeDeclaration(this.Alternative);
    CloneTo(n);
    return n;
  }
}

/// <summary>
/// Has one leading case list element followed by zero or more CaseList_S0 children.
/// </summary>
public class a_CaseList: PerCederberg.Grammatica.Runtime.SpecializedProduction, i_CaseList
{
  public a_CaseList(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt) : base(alt) {}

  public i_CaseListElement CaseListElement
  {
    get
    {
      if (elementIndices[0] < elementIndices[1])
        return (i_CaseListElement)GetChildAt(elementIndices[0]);
      else
        return null;
    }
  }

  /// <summary>
  /// Returns the same child as CaseListElement, under the same interface type.
  /// </summary>
  public i_CaseListElement CaseListElementDirect
  {
    get
    {
      if (elementIndices[0] < elementIndices[1])
        return (i_CaseListElement)GetChildAt(elementIndices[0]);
      else
        return null;
    }
  }

  /// <summary>
  /// Returns null both past the end of the run and when the run is empty.
  /// </summary>
  public i_CaseList_S0 CaseList_S0(int index)
  {
    if (elementIndices[1] + index < elementIndices[2])
      return (i_CaseList_S0)GetChildAt(elementIndices[1] + index);
    else
      return null;
  }

  public System.Collections.Generic.List<i_CaseList_S0> CaseList_S0List
  {
    get
    {
      System.Collections.Generic.List<i_CaseList_S0> res = new System.Collections.Generic.List<i_CaseList_S0>();
      for (int i = elementIndices[1]; i < elementIndices[2]; i++)
        res.Add((i_CaseList_S0)GetChildAt(i));
      return res;
    }
  }

  public a_CaseList_S0 CaseList_S0Direct(int index)
  {
    if (elementIndices[1] + index < elementIndices[2])
      return (a_CaseList_S0)GetChildAt(elementIndices[1] + index);
    else
      return null;
  }

  public System.Collections.Generic.List<a_CaseList_S0> CaseList_S0DirectList
  {
    get
    {
      System.Collections.Generic.List<a_CaseList_S0> res = new System.Collections.Generic.List<a_CaseList_S0>();
      for (int i = elementIndices[1]; i < elementIndices[2]; i++)
        res.Add((a_CaseList_S0)GetChildAt(i));
      return res;
    }
  }

  public override PerCederberg.Grammatica.Runtime.Node Clone()
  {
    a_CaseList n = new a_CaseList(this.Alternative);
    CloneTo(n);
    return n;
  }
}

/// <summary>
/// Has these elements: an integer token, a left paren, one initial element and a right paren.
/// </summary>
public class a_ArrayInitialElements_A1: PerCederberg.Grammatica.Runtime.SpecializedProduction, i_ArrayInitialElements, i_ArrayInitialization
{
  public a_ArrayInitialElements_A1(PerCederberg.Grammatica.Runtime.ProductionPatternAlternative alt) : base(alt) {}

  public t_Integer Integer
  {
    get
    {
      if (elementIndices[0] < elementIndices[1])
        return (t_Integer)GetChildAt(elementIndices[0]);
      else
        return null;
    }
  }

  public t_Lparen Lparen
  {
    get
    {
      if (elementIndices[1] < elementIndices[2])
        return (t_Lparen)GetChildAt(elementIndices[1]);
      else
        return null;
    }
  }

  public i_InitialElement InitialElement
  {
    get
    {
      if (elementIndices[2] < elementIndices[3])
        return (i_InitialElement)GetChildAt(elementIndices[2]);
      else
        return null;
    }
  }

  /// <summary>
  /// Identical to InitialElement and interface-typed as well.
  /// </summary>
  public i_InitialElement InitialElementDirect
  {
    get
    {
      if (elementIndices[2] < elementIndices[3])
        return (i_InitialElement)GetChildAt(elementIndices[2]);
      else
        return null;
    }
  }

  public t_Rparen Rparen
  {
    get
    {
      if (elementIndices[3] < elementIndices[4])
        return (t_Rparen)GetChildAt(elementIndices[3]);
      else
        return null;
    }
  }

  public override PerCederberg.Grammatica.Runtime.Node Clone()
  {
    a_ArrayInitialElements_A1 n = new a_ArrayInitialElements_A1(this.Alternative);
    CloneTo(n);
    return n;
  }
}

}
