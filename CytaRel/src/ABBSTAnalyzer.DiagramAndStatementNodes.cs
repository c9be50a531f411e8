/*
 * Supplies the overridable per-node-type hooks for walking a syntax tree of function block
 * diagrams, ladder diagrams and statement lists, as one part of the partial analyzer class. Most
 * node types get a Child hook that hands back the given child unchanged, plus an Enter and an Exit
 * hook that pass the node to DefaultEnter or DefaultExit and cast the result to that node type's
 * interface. A subclass overrides only the hooks for the nodes it cares about and inherits these
 * pass-through defaults for all the others. The hooks are overloads sharing three names, so the
 * static type of the node argument picks which overload runs, and virtual dispatch then picks the
 * subclass override.
 */
namespace CytaRel {
    using PerCederberg.Grammatica.Runtime;
    using CytaRel.Nodes;
    /// <summary>
    /// An abstract class for analyzing node. This class provides empty implementations of the
    /// enter/exit method for the top-down traversal. Override the methods for the node types
    /// of interest.
    /// </summary>
    public abstract partial class ABBSTAnalyzer : Analyzer {
        /// <summary>
        /// The result of DefaultExit is cast to i_PrimaryExpression. If that object does not
        /// implement the interface, the cast throws InvalidCastException, while a null result
        /// passes through as null. The same cast rule holds for every Enter and Exit hook below.
        /// </summary>
        public virtual i_PrimaryExpression Exit(p_PrimaryExpression node){
            return (i_PrimaryExpression)DefaultExit(node);
        }
        /// <summary>
        /// The child is returned exactly as passed, so without an override each child of a function
        /// block diagram stays as it is. An override can return a different INode, and that value
        /// is what this hook hands back to its caller.
        /// </summary>
        public virtual INode Child(a_FunctionBlockDiagram node, INode child){ return child; }
        /// <summary>
        /// Overriding this replaces the call to DefaultEnter entirely. An override that still wants
        /// that handling must call base.Enter or DefaultEnter itself, or the default work for
        /// diagram nodes is skipped.
        /// </summary>
        public virtual i_FunctionBlockDiagram Enter(a_FunctionBlockDiagram node){
            return (i_FunctionBlockDiagram)DefaultEnter(node);
        }
        /// <summary>
        /// The return type is the narrower i_FunctionBlockDiagram rather than INode, so an override
        /// must produce an object of that interface or the compiler rejects it.
        /// </summary>
        public virtual i_FunctionBlockDiagram Exit(a_FunctionBlockDiagram node){
            return (i_FunctionBlockDiagram)DefaultExit(node);
        }
        /// <summary>
        /// The network hooks repeat the diagram pattern. None of the hooks in this file keeps
        /// state, so the order in which they are called matters only for what a subclass records.
        /// </summary>
        public virtual INode Child(a_FbdNetwork node, INode child){ return child; }
        public virtual i_FbdNetwork Enter(a_FbdNetwork node){
            return (i_FbdNetwork)DefaultEnter(node);
        }
        public virtual i_FbdNetwork Exit(a_FbdNetwork node){
            return (i_FbdNetwork)DefaultExit(node);
        }
        /// <summary>
        /// Input nodes get the same trio. Child is a pure pass-through, Enter defers to
        /// DefaultEnter, and Exit defers to DefaultExit, each with a cast to i_FbdInput.
        /// </summary>
        public virtual INode Child(p_FbdInput node, INode child){ return child; }
        public virtual i_FbdInput Enter(p_FbdInput node){
            return (i_FbdInput)DefaultEnter(node);
        }
        public virtual i_FbdInput Exit(p_FbdInput node){
            return (i_FbdInput)DefaultExit(node);
        }
        public virtual INode Child(a_FbdOperand node, INode child){ return child; }
        public virtual i_FbdOperand Enter(a_FbdOperand node){
            return (i_FbdOperand)DefaultEnter(node);
        }
        public virtual i_FbdOperand Exit(a_FbdOperand node){
            return (i_FbdOperand)DefaultExit(node);
        }
        /// <summary>
        /// For example, a subclass that overrides only Enter(p_FbdBox) still gets the pass-through
        /// Child and the DefaultExit-based Exit for box nodes. Only the hooks it overrides change.
        /// </summary>
        public virtual INode Child(p_FbdBox node, INode child){ return child; }
        public virtual i_FbdBox Enter(p_FbdBox node){
            return (i_FbdBox)DefaultEnter(node);
        }
        public virtual i_FbdBox Exit(p_FbdBox node){
            return (i_FbdBox)DefaultExit(node);
        }
        /// <summary>
        /// Operator, function and function block nodes each have their own overloads. A subclass
        /// can handle them separately even where they share a parent in the tree.
        /// </summary>
        public virtual INode Child(a_FbdOperator node, INode child){ return child; }
        public virtual i_FbdOperator Enter(a_FbdOperator node){
            return (i_FbdOperator)DefaultEnter(node);
        }
        public virtual i_FbdOperator Exit(a_FbdOperator node){
            return (i_FbdOperator)DefaultExit(node);
        }
        public virtual INode Child(a_FbdFunction node, INode child){ return child; }
        public virtual i_FbdFunction Enter(a_FbdFunction node){
            return (i_FbdFunction)DefaultEnter(node);
        }
        public virtual i_FbdFunction Exit(a_FbdFunction node){
            return (i_FbdFunction)DefaultExit(node);
        }
        public virtual INode Child(a_FbdFunctionBlock node, INode child){ return child; }
        public virtual i_FbdFunctionBlock Enter(a_FbdFunctionBlock node){
            return (i_FbdFunctionBlock)DefaultEnter(node);
        }
        public virtual i_FbdFunctionBlock Exit(a_FbdFunctionBlock node){
            return (i_FbdFunctionBlock)DefaultExit(node);
        }
        /// <summary>
        /// The box tail hooks follow the standard trio, casting to i_FbdBoxTail.
        /// </summary>
        public virtual INode Child(a_FbdBoxTail node, INode child){ return child; }
        public virtual i_FbdBoxTail Enter(a_FbdBoxTail node){
            return (i_FbdBoxTail)DefaultEnter(node);
        }
        public virtual i_FbdBoxTail Exit(a_FbdBoxTail node){
            return (i_FbdBoxTail)DefaultExit(node);
        }
        /// <summary>
        /// Type name nodes use the same cast-on-default rule. A DefaultEnter result that is not an
        /// i_FbdTypeName raises InvalidCastException here rather than further on.
        /// </summary>
        public virtual INode Child(p_FbdTypeName node, INode child){ return child; }
        public virtual i_FbdTypeName Enter(p_FbdTypeName node){
            return (i_FbdTypeName)DefaultEnter(node);
        }
        public virtual i_FbdTypeName Exit(p_FbdTypeName node){
            return (i_FbdTypeName)DefaultExit(node);
        }
        /// <summary>
        /// The outputs, assign and output hooks keep the pattern. Each Child returns the child it
        /// receives, so the shape of the tree is unchanged unless an override swaps children.
        /// </summary>
        public virtual INode Child(a_FbdOutputs node, INode child){ return child; }
        public virtual i_FbdOutputs Enter(a_FbdOutputs node){
            return (i_FbdOutputs)DefaultEnter(node);
        }
        public virtual i_FbdOutputs Exit(a_FbdOutputs node){
            return (i_FbdOutputs)DefaultExit(node);
        }
        public virtual INode Child(a_FbdAssign node, INode child){ return child; }
        public virtual i_FbdAssign Enter(a_FbdAssign node){
            return (i_FbdAssign)DefaultEnter(node);
        }
        public virtual i_FbdAssign Exit(a_FbdAssign node){
            return (i_FbdAssign)DefaultExit(node);
        }
        public virtual INode Child(a_FbdOutput node, INode child){ return child; }
        public virtual i_FbdOutput Enter(a_FbdOutput node){
            return (i_FbdOutput)DefaultEnter(node);
        }
        public virtual i_FbdOutput Exit(a_FbdOutput node){
            return (i_FbdOutput)DefaultExit(node);
        }
        /// <summary>
        /// The jump and return hooks of the function block diagram have overloads distinct from the
        /// ladder jump and return hooks further on. An override for one kind does not affect the
        /// other.
        /// </summary>
        public virtual INode Child(a_FbdJump node, INode child){ return child; }
        public virtual i_FbdJump Enter(a_FbdJump node){
            return (i_FbdJump)DefaultEnter(node);
        }
        public virtual i_FbdJump Exit(a_FbdJump node){
            return (i_FbdJump)DefaultExit(node);
        }
        public virtual INode Child(a_FbdReturn node, INode child){ return child; }
        public virtual i_FbdReturn Enter(a_FbdReturn node){
            return (i_FbdReturn)DefaultEnter(node);
        }
        public virtual i_FbdReturn Exit(a_FbdReturn node){
            return (i_FbdReturn)DefaultExit(node);
        }
        /// <summary>
        /// The expression tag hooks complete the function block diagram group with the same
        /// three-method shape.
        /// </summary>
        public virtual INode Child(a_FbdExpressionTag node, INode child){ return child; }
        public virtual i_FbdExpressionTag Enter(a_FbdExpressionTag node){
            return (i_FbdExpressionTag)DefaultEnter(node);
        }
        public virtual i_FbdExpressionTag Exit(a_FbdExpressionTag node){
            return (i_FbdExpressionTag)DefaultExit(node);
        }
        /// <summary>
        /// The ladder diagram hooks begin here and follow exactly the shape of the function block
        /// diagram hooks above. Each default still defers to DefaultEnter or DefaultExit.
        /// </summary>
        public virtual INode Child(a_LadderDiagram node, INode child){ return child; }
        public virtual i_LadderDiagram Enter(a_LadderDiagram node){
            return (i_LadderDiagram)DefaultEnter(node);
        }
        public virtual i_LadderDiagram Exit(a_LadderDiagram node){
            return (i_LadderDiagram)DefaultExit(node);
        }
        public virtual INode Child(a_LdNetwork node, INode child){ return child; }
        public virtual i_LdNetwork Enter(a_LdNetwork node){
            return (i_LdNetwork)DefaultEnter(node);
        }
        public virtual i_LdNetwork Exit(a_LdNetwork node){
            return (i_LdNetwork)DefaultExit(node);
        }
        /// <summary>
        /// Ladder assign and input nodes each get their own overloads. Overriding one leaves the
        /// other on the default path.
        /// </summary>
        public virtual INode Child(a_LdAssign node, INode child){ return child; }
        public virtual i_LdAssign Enter(a_LdAssign node){
            return (i_LdAssign)DefaultEnter(node);
        }
        public virtual i_LdAssign Exit(a_LdAssign node){
            return (i_LdAssign)DefaultExit(node);
        }
        public virtual INode Child(p_LdInput node, INode child){ return child; }
        public virtual i_LdInput Enter(p_LdInput node){
            return (i_LdInput)DefaultEnter(node);
        }
        public virtual i_LdInput Exit(p_LdInput node){
            return (i_LdInput)DefaultExit(node);
        }
        /// <summary>
        /// Contact nodes use the standard trio, with the cast to i_LdContact applied to the default
        /// result.
        /// </summary>
        public virtual INode Child(a_LdContact node, INode child){ return child; }
        public virtual i_LdContact Enter(a_LdContact node){
            return (i_LdContact)DefaultEnter(node);
        }
        public virtual i_LdContact Exit(a_LdContact node){
            return (i_LdContact)DefaultExit(node);
        }
        /// <summary>
        /// The AND and OR hooks of the ladder form separate overloads. A subclass that treats the
        /// two alike must override both.
        /// </summary>
        public virtual INode Child(a_LdAnd node, INode child){ return child; }
        public virtual i_LdAnd Enter(a_LdAnd node){
            return (i_LdAnd)DefaultEnter(node);
        }
        public virtual i_LdAnd Exit(a_LdAnd node){
            return (i_LdAnd)DefaultExit(node);
        }
        public virtual INode Child(a_LdOr node, INode child){ return child; }
        public virtual i_LdOr Enter(a_LdOr node){
            return (i_LdOr)DefaultEnter(node);
        }
        public virtual i_LdOr Exit(a_LdOr node){
            return (i_LdOr)DefaultExit(node);
        }
        /// <summary>
        /// The operator and enables hooks follow the pass-through Child and cast-on-default Enter
        /// and Exit pattern.
        /// </summary>
        public virtual INode Child(a_LdOperator node, INode child){ return child; }
        public virtual i_LdOperator Enter(a_LdOperator node){
            return (i_LdOperator)DefaultEnter(node);
        }
        public virtual i_LdOperator Exit(a_LdOperator node){
            return (i_LdOperator)DefaultExit(node);
        }
        public virtual INode Child(a_LdEnables node, INode child){ return child; }
        public virtual i_LdEnables Enter(a_LdEnables node){
            return (i_LdEnables)DefaultEnter(node);
        }
        public virtual i_LdEnables Exit(a_LdEnables node){
            return (i_LdEnables)DefaultExit(node);
        }
        /// <summary>
        /// The ladder jump and return hooks finish the ladder group. Their return types are
        /// i_LdJump and i_LdReturn, not the function block diagram interfaces.
        /// </summary>
        public virtual INode Child(a_LdJump node, INode child){ return child; }
        public virtual i_LdJump Enter(a_LdJump node){
            return (i_LdJump)DefaultEnter(node);
        }
        public virtual i_LdJump Exit(a_LdJump node){
            return (i_LdJump)DefaultExit(node);
        }
        public virtual INode Child(a_LdReturn node, INode child){ return child; }
        public virtual i_LdReturn Enter(a_LdReturn node){
            return (i_LdReturn)DefaultEnter(node);
        }
        public virtual i_LdReturn Exit(a_LdReturn node){
            return (i_LdReturn)DefaultExit(node);
        }
        /// <summary>
        /// The statement list hooks begin the textual statement group, with the same defaults as
        /// the diagram hooks.
        /// </summary>
        public virtual INode Child(a_StatementList node, INode child){ return child; }
        public virtual i_StatementList Enter(a_StatementList node){
            return (i_StatementList)DefaultEnter(node);
        }
        public virtual i_StatementList Exit(a_StatementList node){
            return (i_StatementList)DefaultExit(node);
        }
        /// <summary>
        /// The A1, A2 and A3 statement variants each have their own overloads, but all of them
        /// return i_Statement. Overrides for different variants must therefore yield the same
        /// interface type, while each still receives its own concrete node.
        /// </summary>
        public virtual INode Child(a_Statement_A1 node, INode child){ return child; }
        public virtual i_Statement Enter(a_Statement_A1 node){
            return (i_Statement)DefaultEnter(node);
        }
        public virtual i_Statement Exit(a_Statement_A1 node){
            return (i_Statement)DefaultExit(node);
        }
        public virtual INode Child(a_Statement_A2 node, INode child){ return child; }
        public virtual i_Statement Enter(a_Statement_A2 node){
            return (i_Statement)DefaultEnter(node);
        }
        public virtual i_Statement Exit(a_Statement_A2 node){
            return (i_Statement)DefaultExit(node);
        }
        public virtual INode Child(a_Statement_A3 node, INode child){ return child; }
        public virtual i_Statement Enter(a_Statement_A3 node){
            return (i_Statement)DefaultEnter(node);
        }
        public virtual i_Statement Exit(a_Statement_A3 node){
            return (i_Statement)DefaultExit(node);
        }
        /// <summary>
        /// p_Statement has Enter and Exit overloads that also return i_Statement. It can be hooked
        /// apart from the A1 to A3 variants because the overload is chosen by the static type of
        /// the node argument.
        /// </summary>
        public virtual i_Statement Enter(p_Statement node){
            return (i_Statement)DefaultEnter(node);
        }
        public virtual i_Statement Exit(p_Statement node){
            return (i_Statement)DefaultExit(node);
        }
        /// <summary>
        /// Variable statement nodes get the standard trio, cast to i_VariableStatement.
        /// </summary>
        public virtual INode Child(a_VariableStatement node, INode child){ return child; }
        public virtual i_VariableStatement Enter(a_VariableStatement node){
            return (i_VariableStatement)DefaultEnter(node);
        }
        public virtual i_VariableStatement Exit(a_VariableStatement node){
            return (i_VariableStatement)DefaultExit(node);
        }
        /// <summary>
        /// Assignment statement hooks follow the same pattern. An override of Exit must return an
        /// i_AssignmentStatement, whatever kind of object DefaultExit would have produced.
        /// </summary>
        public virtual INode Child(a_AssignmentStatement node, INode child){ return child; }
        public virtual i_AssignmentStatement Enter(a_AssignmentStatement node){
            return (i_AssignmentStatement)DefaultEnter(node);
        }
        public virtual i_AssignmentStatement Exit(a_AssignmentStatement node){
            return (i_AssignmentStatement)DefaultExit(node);
        }
        /// <summary>
        /// The invocation hooks keep the pass-through defaults. Child lets an override substitute a
        /// parameter node before it is returned.
        /// </summary>
        public virtual INode Child(a_FbInvocation node, INode child){ return child; }
        public virtual i_FbInvocation Enter(a_FbInvocation node){
            return (i_FbInvocation)DefaultEnter(node);
        }
        public virtual i_FbInvocation Exit(a_FbInvocation node){
            return (i_FbInvocation)DefaultExit(node);
        }
        /// <summary>
        /// The two parameter assignment variants both map to i_ParamAssignment, in the same way as
        /// the statement variants map to i_Statement.
        /// </summary>
        public virtual INode Child(a_ParamAssignment_A1 node, INode child){ return child; }
        public virtual i_ParamAssignment Enter(a_ParamAssignment_A1 node){
            return (i_ParamAssignment)DefaultEnter(node);
        }
        public virtual i_ParamAssignment Exit(a_ParamAssignment_A1 node){
            return (i_ParamAssignment)DefaultExit(node);
        }
        public virtual INode Child(a_ParamAssignment_A2 node, INode child){ return child; }
        public virtual i_ParamAssignment Enter(a_ParamAssignment_A2 node){
            return (i_ParamAssignment)DefaultEnter(node);
        }
        public virtual i_ParamAssignment Exit(a_ParamAssignment_A2 node){
            return (i_ParamAssignment)DefaultExit(node);
        }
        /// <summary>
        /// p_ParamAssignment, like p_Statement, has Enter and Exit returning the shared interface,
        /// so it can be hooked separately from the A1 and A2 variants.
        /// </summary>
        public virtual i_ParamAssignment Enter(p_ParamAssignment node){
            return (i_ParamAssignment)DefaultEnter(node);
        }
        public virtual i_ParamAssignment Exit(p_ParamAssignment node){
            return (i_ParamAssignment)DefaultExit(node);
        }
        /// <summary>
        /// The selection statement hooks cast to i_SelectionStatement. The if and case hooks that
        /// follow have overloads of their own.
        /// </summary>
        public virtual INode Child(p_SelectionStatement node, INode child){ return child; }
        public virtual i_SelectionStatement Enter(p_SelectionStatement node){
            return (i_SelectionStatement)DefaultEnter(node);
        }
        public virtual i_SelectionStatement Exit(p_SelectionStatement node){
            return (i_SelectionStatement)DefaultExit(node);
        }
        /// <summary>
        /// If statement nodes use the standard trio. Overriding Enter here does not change how the
        /// nested statement lists are handled, since those have their own hooks.
        /// </summary>
        public virtual INode Child(a_IfStatement node, INode child){ return child; }
        public virtual i_IfStatement Enter(a_IfStatement node){
            return (i_IfStatement)DefaultEnter(node);
        }
        public virtual i_IfStatement Exit(a_IfStatement node){
            return (i_IfStatement)DefaultExit(node);
        }
        /// <summary>
        /// The case statement, case element and case list hooks each cast to their matching
        /// interface and otherwise pass values through.
        /// </summary>
        public virtual INode Child(a_CaseStatement node, INode child){ return child; }
        public virtual i_CaseStatement Enter(a_CaseStatement node){
            return (i_CaseStatement)DefaultEnter(node);
        }
        public virtual i_CaseStatement Exit(a_CaseStatement node){
            return (i_CaseStatement)DefaultExit(node);
        }
        public virtual INode Child(a_CaseElement node, INode child){ return child; }
        public virtual i_CaseElement Enter(a_CaseElement node){
            return (i_CaseElement)DefaultEnter(node);
        }
        public virtual i_CaseElement Exit(a_CaseElement node){
            return (i_CaseElement)DefaultExit(node);
        }
        public virtual INode Child(a_CaseList node, INode child){ return child; }
        public virtual i_CaseList Enter(a_CaseList node){
            return (i_CaseList)DefaultEnter(node);
        }
        public virtual i_CaseList Exit(a_CaseList node){
            return (i_CaseList)DefaultExit(node);
        }
        /// <summary>
        /// The A0, A1 and A2 case list element variants all map to i_CaseListElement, with one
        /// overload set per variant on the statement pattern.
        /// </summary>
        public virtual INode Child(a_CaseListElement_A0 node, INode child){ return child; }
        public virtual i_CaseListElement Enter(a_CaseListElement_A0 node){
            return (i_CaseListElement)DefaultEnter(node);
        }
        public virtual i_CaseListElement Exit(a_CaseListElement_A0 node){
            return (i_CaseListElement)DefaultExit(node);
        }
        public virtual INode Child(a_CaseListElement_A1 node, INode child){ return child; }
        public virtual i_CaseListElement Enter(a_CaseListElement_A1 node){
            return (i_CaseListElement)DefaultEnter(node);
        }
        public virtual i_CaseListElement Exit(a_CaseListElement_A1 node){
            return (i_CaseListElement)DefaultExit(node);
        }
        public virtual INode Child(a_CaseListElement_A2 node, INode child){ return child; }
        /// <summary>
        /// Like every Enter here, this one returns DefaultEnter's result cast to i_CaseListElement.
        /// A subclass override replaces that call for this variant only.
        /// </summary>
        public virtual i_CaseListElement Enter(a_CaseListElement_A2 node){
            return (i_CaseListElement)DefaultEnter(node);
        }
    }
}
