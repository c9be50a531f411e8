/*
 * Adds convenience members on top of generated parse-tree node classes that gather the repeated
 * parts of a production into flat lists and counts. Each class passes a fixed element position to
 * inherited Pattern_ helpers, which do the walking. Where the wanted child sits inside a repeat
 * node, it also passes a GetPart delegate that picks that child out. Each class overrides Clone so
 * the copy is built as the same extended type, and CloneTo then fills it in.
 */
using System.Collections.Generic;
using CytaRel.Nodes;
using PerCederberg.Grammatica.Runtime;
namespace CytaRel {

	/// <summary>
	/// Extended equality-level expression node that exposes its AddExpression operands and the
	/// ComparisonOperator children between them as separate lists.
	/// </summary>
	public class Extended_a_EquExpression : a_EquExpression {
      private const int AddExpressionIndex = 0;
      public Extended_a_EquExpression(ProductionPatternAlternative alt)
        : base(alt) {
      }
      public int AddExpressionCount {
        get {
          return Pattern_a_xaS_Count(0);
        }
      }
      public List<i_AddExpression> AllAddExpressions {
        get {
          // The delegate receives each a_EquExpression_S0 repeat node and returns the operand it
          // holds, and the helper uses it to collect operands from element position 0.
          GetPart<i_AddExpression, a_EquExpression_S0> n = delegate(a_EquExpression_S0 x) {
            return x.AddExpression;
          };
          return Pattern_a_xaS_All<i_AddExpression, a_EquExpression_S0>(0, n);
        }
      }
      public List<i_ComparisonOperator> AllAddOperators {
        get {
            // Operators are read from element position 1 with Pattern_axS_All rather than the
            // operand helper. The delegate picks the ComparisonOperator out of each
            // a_EquExpression_S0.
            GetPart<i_ComparisonOperator, a_EquExpression_S0> n = delegate (a_EquExpression_S0 x) {
                return x.ComparisonOperator;
            };
            return Pattern_axS_All<i_ComparisonOperator, a_EquExpression_S0>(1, n);
        }
      }
      /// <summary>
      /// Building the copy here keeps the clone an Extended_a_EquExpression. CloneTo copies this
      /// node's state into it after construction.
      /// </summary>
      public override Node Clone() {
        Extended_a_EquExpression n = new Extended_a_EquExpression(Alternative);
        CloneTo(n);
        return n;
      }
    }
    /// <summary>
    /// Extended subscript list whose repeated Subscript children start at element position 1, after
    /// the opening bracket that a_SubscriptList exposes as element 0.
    /// </summary>
    public class Extended_a_SubscriptList : a_SubscriptList {
      private const int SubscriptIndex = 1;
      public Extended_a_SubscriptList(ProductionPatternAlternative alt)
        : base(alt) {
      }
      public int SubscriptCount {
        get {
          return Pattern_a_xaS_Count(1);
        }
      }
      public List<i_Subscript> AllSubscripts {
        get {
          GetPart<i_Subscript, a_SubscriptList_S0> n = delegate(a_SubscriptList_S0 x) {
            return x.Subscript;
          };
          return Pattern_a_xaS_All<i_Subscript, a_SubscriptList_S0>(1, n);
        }
      }
      /// <summary>
      /// Without this override the inherited a_SubscriptList.Clone would construct a plain
      /// a_SubscriptList, so the copy would lose SubscriptCount and AllSubscripts.
      /// </summary>
      public override Node Clone() {
        Extended_a_SubscriptList n = new Extended_a_SubscriptList(Alternative);
        CloneTo(n);
        return n;
      }
    }
    /// <summary>
    /// Collects the XorExpression operands of an expression from element position 0, following the
    /// same pattern as the equality-level expression.
    /// </summary>
    public class Extended_a_Expression : a_Expression {
      private const int XorExpressionIndex = 0;
      public Extended_a_Expression(ProductionPatternAlternative alt)
        : base(alt) {
      }
      public int XorExpressionCount {
        get {
          return Pattern_a_xaS_Count(0);
        }
      }
      public List<i_XorExpression> AllXorExpressions {
        get {
          GetPart<i_XorExpression, a_Expression_S0> n = delegate(a_Expression_S0 x) {
            return x.XorExpression;
          };
          return Pattern_a_xaS_All<i_XorExpression, a_Expression_S0>(0, n);
        }
      }
      public override Node Clone() {
        Extended_a_Expression n = new Extended_a_Expression(Alternative);
        CloneTo(n);
        return n;
      }
    }
    public class Extended_a_VarList : a_VarList {
      private const int VarListElemIndex = 0;
      /// <summary>
      /// Counts the variable-list elements at position 0. a_VarList shows the first VarListElem as
      /// element 0, followed by repeated a_VarList_S0 nodes at element 1.
      /// </summary>
      public int VarListElemCount {
        get {
          return Pattern_a_xaS_Count(0);
        }
      }
      public Extended_a_VarList(ProductionPatternAlternative alt)
        : base(alt) {
      }
      public List<i_VarListElem> AllVarListElems {
        get {
          GetPart<i_VarListElem, a_VarList_S0> n = delegate(a_VarList_S0 x) {
            return x.VarListElem;
          };
          return Pattern_a_xaS_All<i_VarListElem, a_VarList_S0>(0, n);
        }
      }
      public override Node Clone() {
        Extended_a_VarList n = new Extended_a_VarList(Alternative);
        CloneTo(n);
        return n;
      }
    }
    /// <summary>
    /// Collects VarDeclaration children through Pattern_ax_axS_All at element position 1. The
    /// delegate reads each one from an a_VarDeclarations_S0 repeat node.
    /// </summary>
    public class Extended_a_StructureSpecification : a_StructureSpecification {
      private const int VarListElemIndex = 1;
      public Extended_a_StructureSpecification(ProductionPatternAlternative alt)
        : base(alt) {
      }
      public List<i_VarDeclaration> AllVarDeclarations {
        get {
          GetPart<i_VarDeclaration, a_VarDeclarations_S0> n = delegate(a_VarDeclarations_S0 x) {
            return x.VarDeclaration;
          };
          return Pattern_ax_axS_All<i_VarDeclaration, a_VarDeclarations_S0>(1, n);
        }
      }
      public override Node Clone() {
        Extended_a_StructureSpecification n = new Extended_a_StructureSpecification(Alternative);
        CloneTo(n);
        return n;
      }
    }
    /// <summary>
    /// Array specification whose subranges sit at element position 2, so both the count and the
    /// list pass 2 to the helpers.
    /// </summary>
    public class Extended_a_ArraySpecification : a_ArraySpecification {
      private const int SubrangeIndex = 2;
      public Extended_a_ArraySpecification(ProductionPatternAlternative alt)
        : base(alt) {
      }
      public int SubrangeCount {
        get {
          return Pattern_a_xaS_Count(2);
        }
      }
      public List<i_Subrange> AllSubranges {
        get {
          GetPart<i_Subrange, a_ArraySpecification_S0> n = delegate(a_ArraySpecification_S0 x) {
            return x.Subrange;
          };
          return Pattern_a_xaS_All<i_Subrange, a_ArraySpecification_S0>(2, n);
        }
      }
      public override Node Clone() {
        Extended_a_ArraySpecification n = new Extended_a_ArraySpecification(Alternative);
        CloneTo(n);
        return n;
      }
    }
    /// <summary>
    /// Array initialization whose initial elements start at position 0, with each repeat node
    /// contributing its ArrayInitialElements child.
    /// </summary>
    public class Extended_a_ArrayInitialization : a_ArrayInitialization {
      private const int InitialElementIndex = 0;
      public Extended_a_ArrayInitialization(ProductionPatternAlternative alt)
        : base(alt) {
      }
      public int InitialElementCount {
        get {
          return Pattern_a_xaS_Count(0);
        }
      }
      public List<i_ArrayInitialElements> AllInitialElements {
        get {
          GetPart<i_ArrayInitialElements, a_ArrayInitialization_S0> n = delegate(a_ArrayInitialization_S0 x) {
            return x.ArrayInitialElements;
          };
          return Pattern_a_xaS_All<i_ArrayInitialElements, a_ArrayInitialization_S0>(0, n);
        }
      }
      public override Node Clone() {
        Extended_a_ArrayInitialization n = new Extended_a_ArrayInitialization(Alternative);
        CloneTo(n);
        return n;
      }
    }
    /// <summary>
    /// Unlike the other classes, its count and list use Pattern_aS_ helpers, which take no
    /// delegate. Dereference markers at position 1 and selector children at position 2 are
    /// therefore returned as they stand.
    /// </summary>
    public class Extended_a_SymbolicVariable : a_SymbolicVariable {
      private const int DerefIndex = 1;
      private const int Subproduction0Index = 2;
      public Extended_a_SymbolicVariable(ProductionPatternAlternative alt)
        : base(alt) {
      }
      public int DerefCount {
        get {
          return Pattern_aS_Count(1);
        }
      }
      public int SymbolicVariable_S0Count {
        get {
          return Pattern_aS_Count(2);
        }
      }
      public List<i_SymbolicVariable_S0> AllSelectors {
        get {
          // AllSelectors and SymbolicVariable_S0Count both read element position 2.
          return Pattern_aS_All<i_SymbolicVariable_S0>(2);
        }
      }
      public override Node Clone() {
        Extended_a_SymbolicVariable n = new Extended_a_SymbolicVariable(Alternative);
        CloneTo(n);
        return n;
      }
    }
    /// <summary>
    /// Extended comparison node that takes its EquExpression operands from position 0. From
    /// position 1 it takes the Comparison_S0_S0 child of each a_Comparison_S0 repeat node as the
    /// operator list, matching a_Comparison's own element layout.
    /// </summary>
    public class Extended_a_Comparison : a_Comparison {
      private const int EquExpressionIndex = 0;
      public Extended_a_Comparison(ProductionPatternAlternative alt)
        : base(alt) {
      }
      public int EquExpressionCount {
        get {
          return Pattern_a_xaS_Count(0);
        }
      }
      public List<i_EquExpression> AllEquExpressions {
        get {
          GetPart<i_EquExpression, a_Comparison_S0> n = delegate(a_Comparison_S0 x) {
            return x.EquExpression;
          };
          return Pattern_a_xaS_All<i_EquExpression, a_Comparison_S0>(0, n);
        }
      }
      public List<i_Comparison_S0_S0> AllEquOperators {
        get {
          GetPart<i_Comparison_S0_S0, a_Comparison_S0> n = delegate(a_Comparison_S0 x) {
            return x.Comparison_S0_S0;
          };
          return Pattern_axS_All<i_Comparison_S0_S0, a_Comparison_S0>(1, n);
        }
      }
      public override Node Clone() {
        Extended_a_Comparison n = new Extended_a_Comparison(Alternative);
        CloneTo(n);
        return n;
      }
    }
}
