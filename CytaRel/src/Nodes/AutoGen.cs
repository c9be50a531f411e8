/*
 * Typed accessors for parse-tree nodes of several grammar productions, all built on each node's
 * elementIndices boundaries. Grammar element k owns the children from elementIndices[k] up to, but
 * not including, elementIndices[k+1]. Single-element properties return the child at the start of
 * that range, or null when the range is empty. Indexed methods offset into a repeated range and
 * return null past its end, while list properties copy the whole range. Plain-named members cast
 * to interface types, and Direct members cast to concrete node classes.
 */
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;
namespace CytaRel.Nodes {
  /// <summary>
  /// Bracketed subscript list: element 0 is the opening bracket, 1 the first subscript, 2 the
  /// repeated a_SubscriptList_S0 nodes and 3 the closing bracket, so elementIndices needs five
  /// entries. Example: boundaries [0,1,2,4,5] put Lbracket at child 0, Subscript at 1, two repeat
  /// nodes at 2 and 3, and Rbracket at 4.
  /// </summary>
  public class a_SubscriptList : SpecializedProduction, i_SubscriptList, i_SymbolicVariable_S0_S0, i_SymbolicVariable_S0 {
    public a_SubscriptList(ProductionPatternAlternative alt)
      : base(alt) {
    }
    public t_Lbracket Lbracket {
      get {
        // An empty range for element 0 means the bracket is absent in this match, so null is
        // returned instead of reading the next element's child.
        if (elementIndices[0] < elementIndices[1]) {
          return (t_Lbracket)GetChildAt(elementIndices[0]);
        }
        return null;
      }
    }
    public i_Subscript Subscript {
      get {
        if (elementIndices[1] < elementIndices[2]) {
          return (i_Subscript)GetChildAt(elementIndices[1]);
        }
        return null;
      }
    }
    /// <summary>
    /// Same lookup and cast as Subscript, and both return i_Subscript.
    /// </summary>
    public i_Subscript SubscriptDirect {
      get {
        if (elementIndices[1] < elementIndices[2]) {
          return (i_Subscript)GetChildAt(elementIndices[1]);
        }
        return null;
      }
    }
    public i_SubscriptList_S0 SubscriptList_S0(int index) {
      // The index is relative to the start of the repeated range. With boundaries [0,1,2,4,5],
      // index 1 reads child 3, and index 2 yields null because 4 is not below 4.
      if (elementIndices[2] + index < elementIndices[3]) {
        return (i_SubscriptList_S0)GetChildAt(elementIndices[2] + index);
      }
      return null;
    }
    public List<i_SubscriptList_S0> SubscriptList_S0List {
      get {
        // A new list is built on each get, so callers can change it without touching the tree. It
        // is empty when no repeats matched.
        List<i_SubscriptList_S0> n = new List<i_SubscriptList_S0>();
        for (int x = elementIndices[2]; x < elementIndices[3]; x++) {
          n.Add((i_SubscriptList_S0)GetChildAt(x));
        }
        return n;
      }
    }
    /// <summary>
    /// Casts to the concrete a_SubscriptList_S0 class, whose Subscript member
    /// Extended_a_SubscriptList reads. A child of another type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    public a_SubscriptList_S0 SubscriptList_S0Direct(int index) {
      if (elementIndices[2] + index < elementIndices[3]) {
        return (a_SubscriptList_S0)GetChildAt(elementIndices[2] + index);
      }
      return null;
    }
    public List<a_SubscriptList_S0> SubscriptList_S0DirectList {
      get {
        List<a_SubscriptList_S0> n = new List<a_SubscriptList_S0>();
        for (int x = elementIndices[2]; x < elementIndices[3]; x++) {
          n.Add((a_SubscriptList_S0)GetChildAt(x));
        }
        return n;
      }
    }
    public t_Rbracket Rbracket {
      get {
        if (elementIndices[3] < elementIndices[4]) {
          return (t_Rbracket)GetChildAt(elementIndices[3]);
        }
        return null;
      }
    }
    public override Node Clone() {
      a_SubscriptList n = new a_SubscriptList(Alternative);
      CloneTo(n);
      return n;
    }
  }
  /// <summary>
  /// Comparison node with the first EquExpression at element 0 and the repeated a_Comparison_S0
  /// nodes at element 1. Its interface list lets a comparison stand wherever an AND, XOR or general
  /// expression, subscript, parameter assignment or input is expected.
  /// </summary>
  public class a_Comparison : SpecializedProduction, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput {
    public a_Comparison(ProductionPatternAlternative alt)
      : base(alt) {
    }
    public i_EquExpression EquExpression {
      get {
        if (elementIndices[0] < elementIndices[1]) {
          return (i_EquExpression)GetChildAt(elementIndices[0]);
        }
        return null;
      }
    }
    public a_EquExpression EquExpressionDirect {
      get {
        if (elementIndices[0] < elementIndices[1]) {
          return (a_EquExpression)GetChildAt(elementIndices[0]);
        }
        return null;
      }
    }
    public i_Comparison_S0 Comparison_S0(int index) {
      if (elementIndices[1] + index < elementIndices[2]) {
        return (i_Comparison_S0)GetChildAt(elementIndices[1] + index);
      }
      return null;
    }
    public List<i_Comparison_S0> Comparison_S0List {
      get {
        List<i_Comparison_S0> n = new List<i_Comparison_S0>();
        for (int x = elementIndices[1]; x < elementIndices[2]; x++) {
          n.Add((i_Comparison_S0)GetChildAt(x));
        }
        return n;
      }
    }
    /// <summary>
    /// Unlike the other indexed Direct accessors, index defaults to 0, so Comparison_S0Direct()
    /// returns the first repeat node, or null when there is none.
    /// </summary>
    public a_Comparison_S0 Comparison_S0Direct(int index = 0) {
      if (elementIndices[1] + index < elementIndices[2]) {
        return (a_Comparison_S0)GetChildAt(elementIndices[1] + index);
      }
      return null;
    }
    public List<a_Comparison_S0> Comparison_S0DirectList {
      get {
        List<a_Comparison_S0> n = new List<a_Comparison_S0>();
        for (int x = elementIndices[1]; x < elementIndices[2]; x++) {
          n.Add((a_Comparison_S0)GetChildAt(x));
        }
        return n;
      }
    }
    public override Node Clone() {
      a_Comparison n = new a_Comparison(Alternative);
      CloneTo(n);
      return n;
    }
  }
  /// <summary>
  /// Variable list with a first VarListElem at element 0 and repeated a_VarList_S0 nodes at element
  /// 1, so elementIndices needs three boundaries.
  /// </summary>
  public class a_VarList : SpecializedProduction, i_VarList {
    public a_VarList(ProductionPatternAlternative alt)
      : base(alt) {
    }
    public i_VarListElem VarListElem {
      get {
        if (elementIndices[0] < elementIndices[1]) {
          return (i_VarListElem)GetChildAt(elementIndices[0]);
        }
        return null;
      }
    }
    public a_VarListElem VarListElemDirect {
      get {
        if (elementIndices[0] < elementIndices[1]) {
          return (a_VarListElem)GetChildAt(elementIndices[0]);
        }
        return null;
      }
    }
    public i_VarList_S0 VarList_S0(int index) {
      if (elementIndices[1] + index < elementIndices[2]) {
        return (i_VarList_S0)GetChildAt(elementIndices[1] + index);
      }
      return null;
    }
    public List<i_VarList_S0> VarList_S0List {
      get {
        List<i_VarList_S0> n = new List<i_VarList_S0>();
        for (int x = elementIndices[1]; x < elementIndices[2]; x++) {
          n.Add((i_VarList_S0)GetChildAt(x));
        }
        return n;
      }
    }
    public a_VarList_S0 VarList_S0Direct(int index) {
      if (elementIndices[1] + index < elementIndices[2]) {
        return (a_VarList_S0)GetChildAt(elementIndices[1] + index);
      }
      return null;
    }
    public List<a_VarList_S0> VarList_S0DirectList {
      get {
        List<a_VarList_S0> n = new List<a_VarList_S0>();
        for (int x = elementIndices[1]; x < elementIndices[2]; x++) {
          n.Add((a_VarList_S0)GetChildAt(x));
        }
        return n;
      }
    }
    public override Node Clone() {
      a_VarList n = new a_VarList(Alternative);
      CloneTo(n);
      return n;
    }
  }
  /// <summary>
  /// Parenthesised enumeration with six boundaries: Lparen at element 0, the first EnumeratedValue
  /// at 1, an element at 2 read as a single child, repeated elements at 3 and Rparen at 4.
  /// </summary>
  public class a_EnumeratedSpecification : SpecializedProduction, i_EnumeratedSpecification, i_TypeSpec {
    public a_EnumeratedSpecification(ProductionPatternAlternative alt)
      : base(alt) {
    }
    public t_Lparen Lparen {
      get {
        if (elementIndices[0] < elementIndices[1]) {
          return (t_Lparen)GetChildAt(elementIndices[0]);
        }
        return null;
      }
    }
    public i_EnumeratedValue EnumeratedValue {
      get {
        if (elementIndices[1] < elementIndices[2]) {
          return (i_EnumeratedValue)GetChildAt(elementIndices[1]);
        }
        return null;
      }
    }
    public i_EnumeratedValue EnumeratedValueDirect {
      get {
        if (elementIndices[1] < elementIndices[2]) {
          return (i_EnumeratedValue)GetChildAt(elementIndices[1]);
        }
        return null;
      }
    }
    /// <summary>
    /// Element 2 is read as at most one child, and this returns null when its range is empty.
    /// </summary>
    public i_EnumeratedSpecification_S0 EnumeratedSpecification_S0 {
      get {
        if (elementIndices[2] < elementIndices[3]) {
          return (i_EnumeratedSpecification_S0)GetChildAt(elementIndices[2]);
        }
        return null;
      }
    }
    public a_EnumeratedSpecification_S1_S0 EnumeratedSpecification_S0Direct {
      get {
        if (elementIndices[2] < elementIndices[3]) {
          return (a_EnumeratedSpecification_S1_S0)GetChildAt(elementIndices[2]);
        }
        return null;
      }
    }
    public i_EnumeratedSpecification_S1 EnumeratedSpecification_S1(int index) {
      if (elementIndices[3] + index < elementIndices[4]) {
        return (i_EnumeratedSpecification_S1)GetChildAt(elementIndices[3] + index);
      }
      return null;
    }
    public List<i_EnumeratedSpecification_S1> EnumeratedSpecification_S1List {
      get {
        List<i_EnumeratedSpecification_S1> n = new List<i_EnumeratedSpecification_S1>();
        // Loops over element 3 only, so the element 2 child is never part of this list.
        for (int x = elementIndices[3]; x < elementIndices[4]; x++) {
          n.Add((i_EnumeratedSpecification_S1)GetChildAt(x));
        }
        return n;
      }
    }
    public a_EnumeratedSpecification_S1 EnumeratedSpecification_S1Direct(int index) {
      if (elementIndices[3] + index < elementIndices[4]) {
        return (a_EnumeratedSpecification_S1)GetChildAt(elementIndices[3] + index);
      }
      return null;
    }
    public List<a_EnumeratedSpecification_S1> EnumeratedSpecification_S1DirectList {
      get {
        List<a_EnumeratedSpecification_S1> n = new List<a_EnumeratedSpecification_S1>();
        for (int x = elementIndices[3]; x < elementIndices[4]; x++) {
          n.Add((a_EnumeratedSpecification_S1)GetChildAt(x));
        }
        return n;
      }
    }
    /// <summary>
    /// Reads elementIndices[5], so this node's boundary data must hold six entries.
    /// </summary>
    public t_Rparen Rparen {
      get {
        if (elementIndices[4] < elementIndices[5]) {
          return (t_Rparen)GetChildAt(elementIndices[4]);
        }
        return null;
      }
    }
    /// <summary>
    /// The copy is built from the same Alternative as this node, and CloneTo then fills it in.
    /// </summary>
    public override Node Clone() {
      a_EnumeratedSpecification n = new a_EnumeratedSpecification(Alternative);
      CloneTo(n);
      return n;
    }
  }
}
