/*
 * Defines more a_ alternative nodes for the same tree, each exposing its grammar elements as typed
 * properties that find children through elementIndices and return null for an element with no
 * children. a_StructureInitialization_S0 adds indexed and list accessors for an element that can
 * repeat, while the others read single children. Every class overrides Clone to build a copy of
 * its own type from Alternative and pass it to CloneTo.
 */
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel.Nodes
{
    public class a_StructureInitialization_S0 : SpecializedProduction, i_StructureInitialization_S0
    {
        public a_StructureInitialization_S0(ProductionPatternAlternative alt) : base(alt) { }
        public i_StructureElementInitialization StructureElementInitialization { get { return elementIndices[0]<elementIndices[1] ? (i_StructureElementInitialization)GetChildAt(elementIndices[0]) : null; } }
        public a_StructureElementInitialization StructureElementInitializationDirect { get { return elementIndices[0]<elementIndices[1] ? (a_StructureElementInitialization)GetChildAt(elementIndices[0]) : null; } }
        /// <summary>
        /// Adds index to the element's first child position: with elementIndices {0,1,4}, index 0
        /// to 2 read children 1 to 3, and index 3 gives null because 1+3 is not below 4.
        /// </summary>
        public i_StructureInitialization_S0_S0 StructureInitialization_S0_S0(int index) { return elementIndices[1]+index<elementIndices[2] ? (i_StructureInitialization_S0_S0)GetChildAt(elementIndices[1]+index) : null; }
        /// <summary>
        /// Builds a new list on every read by walking the same child range; for {0,1,4} it holds
        /// three items, and it is empty when the repeated element matched nothing.
        /// </summary>
        public List<i_StructureInitialization_S0_S0> StructureInitialization_S0_S0List { get { List<i_StructureInitialization_S0_S0> ret = new List<i_StructureInitialization_S0_S0>(); for (int i = elementIndices[1]; i < elementIndices[2]; i++) { ret.Add((i_StructureInitialization_S0_S0)GetChildAt(i)); } return ret; } }
        /// <summary>
        /// Uses the same positions as StructureInitialization_S0_S0(index) but casts to
        /// a_StructureInitialization_S0_S0, throwing InvalidCastException for a child of any other
        /// implementing type.
        /// </summary>
        public a_StructureInitialization_S0_S0 StructureInitialization_S0_S0Direct(int index) { return elementIndices[1]+index<elementIndices[2] ? (a_StructureInitialization_S0_S0)GetChildAt(elementIndices[1]+index) : null; }
        public List<a_StructureInitialization_S0_S0> StructureInitialization_S0_S0DirectList { get { List<a_StructureInitialization_S0_S0> ret = new List<a_StructureInitialization_S0_S0>(); for (int i = elementIndices[1]; i < elementIndices[2]; i++) { ret.Add((a_StructureInitialization_S0_S0)GetChildAt(i)); } return ret; } }
        public override Node Clone()
        {
            a_StructureInitialization_S0 copy = new a_StructureInitialization_S0(Alternative);
            CloneTo(copy);
            return copy;
        }
    }
    public class a_ParamAssignment_A2 : SpecializedProduction, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1
    {
        public a_ParamAssignment_A2(ProductionPatternAlternative alt) : base(alt) { }
        /// <summary>
        /// Four elements in order: the t_StringNot token, the identifier, the t_Implies token and
        /// the target variable; when the t_StringNot token is absent its range is empty, so
        /// StringNot returns null while the others are still read from their own ranges.
        /// </summary>
        public t_StringNot StringNot { get { return elementIndices[0]<elementIndices[1] ? (t_StringNot)GetChildAt(elementIndices[0]) : null; } }
        public t_Identifier Identifier { get { return elementIndices[1]<elementIndices[2] ? (t_Identifier)GetChildAt(elementIndices[1]) : null; } }
        public t_Implies Implies { get { return elementIndices[2]<elementIndices[3] ? (t_Implies)GetChildAt(elementIndices[2]) : null; } }
        public i_Variable Variable { get { return elementIndices[3]<elementIndices[4] ? (i_Variable)GetChildAt(elementIndices[3]) : null; } }
        /// <summary>
        /// Uses the same i_Variable cast as Variable, so both properties return the same child.
        /// </summary>
        public i_Variable VariableDirect { get { return elementIndices[3]<elementIndices[4] ? (i_Variable)GetChildAt(elementIndices[3]) : null; } }
        public override Node Clone()
        {
            a_ParamAssignment_A2 copy = new a_ParamAssignment_A2(Alternative);
            CloneTo(copy);
            return copy;
        }
    }
    /// <summary>
    /// Also implements i_FbdOutput_S2, so this node can fill that position, the same one
    /// t_UnnamedInput can fill.
    /// </summary>
    public class a_LdReturn : SpecializedProduction, i_LdReturn, i_FbdOutput_S2
    {
        public a_LdReturn(ProductionPatternAlternative alt) : base(alt) { }
        public t_StringRet StringRet { get { return elementIndices[0]<elementIndices[1] ? (t_StringRet)GetChildAt(elementIndices[0]) : null; } }
        public t_UnassignedInput UnassignedInput { get { return elementIndices[1]<elementIndices[2] ? (t_UnassignedInput)GetChildAt(elementIndices[1]) : null; } }
        public override Node Clone()
        {
            a_LdReturn copy = new a_LdReturn(Alternative);
            CloneTo(copy);
            return copy;
        }
    }
    /// <summary>
    /// Implements the expression chain together with i_ParamAssignment, i_LdInput and i_FbdInput,
    /// so this node can be used as an operand, a parameter assignment or an input without wrapping.
    /// </summary>
    public class a_FbdFunction : SpecializedProduction, i_FbdFunction, i_PrimaryExpression, i_UnaryExpression, i_Term, i_AddExpression, i_EquExpression, i_Comparison, i_AndExpression, i_XorExpression, i_Expression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput
    {
        public a_FbdFunction(ProductionPatternAlternative alt) : base(alt) { }
        public t_StringFbdFunction StringFbdFunction { get { return elementIndices[0]<elementIndices[1] ? (t_StringFbdFunction)GetChildAt(elementIndices[0]) : null; } }
        public i_FbdBoxTail FbdBoxTail { get { return elementIndices[1]<elementIndices[2] ? (i_FbdBoxTail)GetChildAt(elementIndices[1]) : null; } }
        /// <summary>
        /// Casts the second element to the concrete a_FbdBoxTail; FbdBoxTail reads the same child
        /// through the interface.
        /// </summary>
        public a_FbdBoxTail FbdBoxTailDirect { get { return elementIndices[1]<elementIndices[2] ? (a_FbdBoxTail)GetChildAt(elementIndices[1]) : null; } }
        public override Node Clone()
        {
            a_FbdFunction copy = new a_FbdFunction(Alternative);
            CloneTo(copy);
            return copy;
        }
    }
    public class a_EnumeratedSpecification_S1_S0 : SpecializedProduction, i_EnumeratedSpecification_S0, i_EnumeratedSpecification_S1_S0
    {
        public a_EnumeratedSpecification_S1_S0(ProductionPatternAlternative alt) : base(alt) { }
        /// <summary>
        /// Reads the t_Assign token as element 0 and the initial value as element 1;
        /// InitialElementDirect repeats the same i_InitialElement cast.
        /// </summary>
        public t_Assign Assign { get { return elementIndices[0]<elementIndices[1] ? (t_Assign)GetChildAt(elementIndices[0]) : null; } }
        public i_InitialElement InitialElement { get { return elementIndices[1]<elementIndices[2] ? (i_InitialElement)GetChildAt(elementIndices[1]) : null; } }
        public i_InitialElement InitialElementDirect { get { return elementIndices[1]<elementIndices[2] ? (i_InitialElement)GetChildAt(elementIndices[1]) : null; } }
        public override Node Clone()
        {
            a_EnumeratedSpecification_S1_S0 copy = new a_EnumeratedSpecification_S1_S0(Alternative);
            CloneTo(copy);
            return copy;
        }
    }
    /// <summary>
    /// Implements both i_IfStatement_S1 and i_CaseStatement_S0, so the same node type serves as the
    /// t_StringElse branch of either statement.
    /// </summary>
    public class a_CaseStatement_S0 : SpecializedProduction, i_IfStatement_S1, i_CaseStatement_S0
    {
        public a_CaseStatement_S0(ProductionPatternAlternative alt) : base(alt) { }
        public t_StringElse StringElse { get { return elementIndices[0]<elementIndices[1] ? (t_StringElse)GetChildAt(elementIndices[0]) : null; } }
        public i_StatementList StatementList { get { return elementIndices[1]<elementIndices[2] ? (i_StatementList)GetChildAt(elementIndices[1]) : null; } }
        /// <summary>
        /// Throws InvalidCastException if the list was built as p_VariableStatement or
        /// a_Statement_A3, which also implement i_StatementList.
        /// </summary>
        public a_StatementList StatementListDirect { get { return elementIndices[1]<elementIndices[2] ? (a_StatementList)GetChildAt(elementIndices[1]) : null; } }
        public override Node Clone()
        {
            a_CaseStatement_S0 copy = new a_CaseStatement_S0(Alternative);
            CloneTo(copy);
            return copy;
        }
    }
}
