/*
 * Provides overridable hooks for walking a parse tree built on the Grammatica runtime. For each
 * node type, Enter passes the node to the inherited DefaultEnter, Exit passes it to DefaultExit,
 * and each casts the result to that node's own interface. Child hands back the child it was given.
 * The class declares no fields, so the hooks share no state of their own. Because every hook is
 * virtual, a subclass can replace one node's behaviour and every other node keeps the default
 * path.
 */
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel
{
    public abstract partial class ABBSTAnalyzer : Analyzer
    {
        /// <summary>
        /// The cast to i_CaseListElement throws InvalidCastException if DefaultExit returns an
        /// object that does not implement that interface. A null result passes through the cast
        /// unchanged as null.
        /// </summary>
        public virtual i_CaseListElement Exit(a_CaseListElement_A2 node)
        {
            return (i_CaseListElement)DefaultExit(node);
        }

        /// <summary>
        /// The default ignores the parent node and returns the child reference it received. Unless
        /// a subclass overrides this, each child of an a_CaseListElement_A3 goes back to the caller
        /// exactly as given. An override may return a different node in its place.
        /// </summary>
        public virtual INode Child(a_CaseListElement_A3 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// a_CaseListElement_A2, a_CaseListElement_A3 and p_CaseListElement all produce the same
        /// i_CaseListElement type. A caller holding only that interface cannot tell from the static
        /// type which of these node classes produced it.
        /// </summary>
        public virtual i_CaseListElement Enter(a_CaseListElement_A3 node)
        {
            return (i_CaseListElement)DefaultEnter(node);
        }

        /// <summary>
        /// Exit receives the node itself, not Enter's result. Nothing in this class stores what
        /// Enter returned, so the value here depends only on DefaultExit and any override.
        /// </summary>
        public virtual i_CaseListElement Exit(a_CaseListElement_A3 node)
        {
            return (i_CaseListElement)DefaultExit(node);
        }

        /// <summary>
        /// p_CaseListElement uses the same Enter/Exit pattern as the a_ variants above. Overriding
        /// the hook for one CaseListElement class leaves the other two on the default path.
        /// </summary>
        public virtual i_CaseListElement Enter(p_CaseListElement node)
        {
            return (i_CaseListElement)DefaultEnter(node);
        }

        public virtual i_CaseListElement Exit(p_CaseListElement node)
        {
            return (i_CaseListElement)DefaultExit(node);
        }

        /// <summary>
        /// Child receives both the parent and the child. An override can therefore use the parent's
        /// type, here p_IterationStatement, to decide how to treat each child, while the default
        /// treats every child alike.
        /// </summary>
        public virtual INode Child(p_IterationStatement node, INode child)
        {
            return child;
        }

        /// <summary>
        /// Declaring i_IterationStatement as the return type gives a caller of this overload a
        /// typed result. A type mismatch surfaces here as InvalidCastException rather than later in
        /// that caller.
        /// </summary>
        public virtual i_IterationStatement Enter(p_IterationStatement node)
        {
            return (i_IterationStatement)DefaultEnter(node);
        }

        public virtual i_IterationStatement Exit(p_IterationStatement node)
        {
            return (i_IterationStatement)DefaultExit(node);
        }

        public virtual INode Child(a_ForStatement node, INode child)
        {
            return child;
        }

        /// <summary>
        /// An override of this hook must still return an i_ForStatement, because the signature
        /// fixes that type. Null satisfies the signature, so callers of an override may receive
        /// null.
        /// </summary>
        public virtual i_ForStatement Enter(a_ForStatement node)
        {
            return (i_ForStatement)DefaultEnter(node);
        }

        public virtual i_ForStatement Exit(a_ForStatement node)
        {
            return (i_ForStatement)DefaultExit(node);
        }

        public virtual INode Child(a_ForList node, INode child)
        {
            return child;
        }

        /// <summary>
        /// a_ForList has its own hook triple and result type, so changing how for-lists are handled
        /// does not touch the a_ForStatement hooks above.
        /// </summary>
        public virtual i_ForList Enter(a_ForList node)
        {
            return (i_ForList)DefaultEnter(node);
        }

        public virtual i_ForList Exit(a_ForList node)
        {
            return (i_ForList)DefaultExit(node);
        }

        public virtual INode Child(a_WhileStatement node, INode child)
        {
            return child;
        }

        /// <summary>
        /// Enter and Exit are independent virtual methods. Overriding only Enter for
        /// a_WhileStatement still leaves Exit calling DefaultExit for the same node.
        /// </summary>
        public virtual i_WhileStatement Enter(a_WhileStatement node)
        {
            return (i_WhileStatement)DefaultEnter(node);
        }

        public virtual i_WhileStatement Exit(a_WhileStatement node)
        {
            return (i_WhileStatement)DefaultExit(node);
        }

        public virtual INode Child(a_RepeatStatement node, INode child)
        {
            return child;
        }

        /// <summary>
        /// a_RepeatStatement follows the same pass-through. The only work is the cast to
        /// i_RepeatStatement, which throws if DefaultEnter's result does not implement that
        /// interface.
        /// </summary>
        public virtual i_RepeatStatement Enter(a_RepeatStatement node)
        {
            return (i_RepeatStatement)DefaultEnter(node);
        }

        public virtual i_RepeatStatement Exit(a_RepeatStatement node)
        {
            return (i_RepeatStatement)DefaultExit(node);
        }

        public virtual INode Child(p_ExitStatement node, INode child)
        {
            return child;
        }

        /// <summary>
        /// "Exit" is both a hook name and part of this node type's name. The next method,
        /// Exit(p_ExitStatement), is simply the exit hook for that node, not a special statement
        /// handler.
        /// </summary>
        public virtual i_ExitStatement Enter(p_ExitStatement node)
        {
            return (i_ExitStatement)DefaultEnter(node);
        }

        public virtual i_ExitStatement Exit(p_ExitStatement node)
        {
            return (i_ExitStatement)DefaultExit(node);
        }

        public virtual INode Child(p_Pragma_A1_S0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// Overload resolution picks this method when the argument's static type is p_Pragma_A1_S0.
        /// Because the method is virtual, a subclass override of this overload runs instead at run
        /// time.
        /// </summary>
        public virtual i_Pragma_A1_S0 Enter(p_Pragma_A1_S0 node)
        {
            return (i_Pragma_A1_S0)DefaultEnter(node);
        }

        public virtual i_Pragma_A1_S0 Exit(p_Pragma_A1_S0 node)
        {
            return (i_Pragma_A1_S0)DefaultExit(node);
        }

        public virtual INode Child(p_IntegerLiteral_S0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// Nothing in the literal hooks reads the node's text or value. Any reading or conversion
        /// of literal content has to be placed in an override.
        /// </summary>
        public virtual i_IntegerLiteral_S0 Enter(p_IntegerLiteral_S0 node)
        {
            return (i_IntegerLiteral_S0)DefaultEnter(node);
        }

        public virtual i_IntegerLiteral_S0 Exit(p_IntegerLiteral_S0 node)
        {
            return (i_IntegerLiteral_S0)DefaultExit(node);
        }

        public virtual INode Child(p_BitStringLiteral_S0 node, INode child)
        {
            return child;
        }

        public virtual i_BitStringLiteral_S0 Enter(p_BitStringLiteral_S0 node)
        {
            return (i_BitStringLiteral_S0)DefaultEnter(node);
        }

        public virtual i_BitStringLiteral_S0 Exit(p_BitStringLiteral_S0 node)
        {
            return (i_BitStringLiteral_S0)DefaultExit(node);
        }

        /// <summary>
        /// The two BooleanLiteral alternatives, A0 here and A1 below, each have their own hooks and
        /// their own result interface. This differs from the Subrange_S1 alternatives further down,
        /// which share one interface.
        /// </summary>
        public virtual INode Child(p_BooleanLiteral_A0_S0 node, INode child)
        {
            return child;
        }

        public virtual i_BooleanLiteral_A0_S0 Enter(p_BooleanLiteral_A0_S0 node)
        {
            return (i_BooleanLiteral_A0_S0)DefaultEnter(node);
        }

        public virtual i_BooleanLiteral_A0_S0 Exit(p_BooleanLiteral_A0_S0 node)
        {
            return (i_BooleanLiteral_A0_S0)DefaultExit(node);
        }

        public virtual INode Child(p_BooleanLiteral_A1_S0 node, INode child)
        {
            return child;
        }

        public virtual i_BooleanLiteral_A1_S0 Enter(p_BooleanLiteral_A1_S0 node)
        {
            return (i_BooleanLiteral_A1_S0)DefaultEnter(node);
        }

        public virtual i_BooleanLiteral_A1_S0 Exit(p_BooleanLiteral_A1_S0 node)
        {
            return (i_BooleanLiteral_A1_S0)DefaultExit(node);
        }

        public virtual INode Child(a_VarDeclaration_S0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// The cast produces i_VarDeclaration_S0. An override that changes the result must keep
        /// returning an object that implements that interface, or null.
        /// </summary>
        public virtual i_VarDeclaration_S0 Enter(a_VarDeclaration_S0 node)
        {
            return (i_VarDeclaration_S0)DefaultEnter(node);
        }

        public virtual i_VarDeclaration_S0 Exit(a_VarDeclaration_S0 node)
        {
            return (i_VarDeclaration_S0)DefaultExit(node);
        }

        public virtual INode Child(p_SubrangeSpecification_S0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// p_SubrangeSpecification_S0 and p_Subrange_S0 below have separate hooks and separate
        /// result types, so each can be overridden without affecting the other.
        /// </summary>
        public virtual i_SubrangeSpecification_S0 Enter(p_SubrangeSpecification_S0 node)
        {
            return (i_SubrangeSpecification_S0)DefaultEnter(node);
        }

        public virtual i_SubrangeSpecification_S0 Exit(p_SubrangeSpecification_S0 node)
        {
            return (i_SubrangeSpecification_S0)DefaultExit(node);
        }

        public virtual INode Child(p_Subrange_S0 node, INode child)
        {
            return child;
        }

        public virtual i_Subrange_S0 Enter(p_Subrange_S0 node)
        {
            return (i_Subrange_S0)DefaultEnter(node);
        }

        public virtual i_Subrange_S0 Exit(p_Subrange_S0 node)
        {
            return (i_Subrange_S0)DefaultExit(node);
        }

        /// <summary>
        /// The default keeps each child of a_Subrange_S1_A0 as it is, the same as for the other
        /// Subrange_S1 alternatives.
        /// </summary>
        public virtual INode Child(a_Subrange_S1_A0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// All five Subrange_S1 node classes here return i_Subrange_S1: alternatives A0 to A3 plus
        /// p_Subrange_S1. For example, calling Enter with an argument whose static type is
        /// a_Subrange_S1_A2 binds at compile time to that class's overload. The caller still gets
        /// back an i_Subrange_S1, the same type it would get for A0.
        /// </summary>
        public virtual i_Subrange_S1 Enter(a_Subrange_S1_A0 node)
        {
            return (i_Subrange_S1)DefaultEnter(node);
        }

        public virtual i_Subrange_S1 Exit(a_Subrange_S1_A0 node)
        {
            return (i_Subrange_S1)DefaultExit(node);
        }

        public virtual INode Child(a_Subrange_S1_A1 node, INode child)
        {
            return child;
        }

        public virtual i_Subrange_S1 Enter(a_Subrange_S1_A1 node)
        {
            return (i_Subrange_S1)DefaultEnter(node);
        }

        public virtual i_Subrange_S1 Exit(a_Subrange_S1_A1 node)
        {
            return (i_Subrange_S1)DefaultExit(node);
        }

        public virtual INode Child(a_Subrange_S1_A2 node, INode child)
        {
            return child;
        }

        public virtual i_Subrange_S1 Enter(a_Subrange_S1_A2 node)
        {
            return (i_Subrange_S1)DefaultEnter(node);
        }

        public virtual i_Subrange_S1 Exit(a_Subrange_S1_A2 node)
        {
            return (i_Subrange_S1)DefaultExit(node);
        }

        public virtual INode Child(a_Subrange_S1_A3 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// Overriding a_Subrange_S1_A3 alone changes only that alternative. The other three
        /// alternatives and p_Subrange_S1 keep casting DefaultEnter's result.
        /// </summary>
        public virtual i_Subrange_S1 Enter(a_Subrange_S1_A3 node)
        {
            return (i_Subrange_S1)DefaultEnter(node);
        }

        public virtual i_Subrange_S1 Exit(a_Subrange_S1_A3 node)
        {
            return (i_Subrange_S1)DefaultExit(node);
        }

        /// <summary>
        /// p_Subrange_S1 shares i_Subrange_S1 with the alternatives above. Code that accepts that
        /// interface therefore handles results from any of the five overloads.
        /// </summary>
        public virtual i_Subrange_S1 Enter(p_Subrange_S1 node)
        {
            return (i_Subrange_S1)DefaultEnter(node);
        }

        public virtual i_Subrange_S1 Exit(p_Subrange_S1 node)
        {
            return (i_Subrange_S1)DefaultExit(node);
        }

        public virtual INode Child(p_RangeEnd_S0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// p_RangeEnd_S0 and p_RangeEnd_S1 map to two distinct interfaces, i_RangeEnd_S0 and
        /// i_RangeEnd_S1. A caller can tell them apart by type without inspecting the node.
        /// </summary>
        public virtual i_RangeEnd_S0 Enter(p_RangeEnd_S0 node)
        {
            return (i_RangeEnd_S0)DefaultEnter(node);
        }

        public virtual i_RangeEnd_S0 Exit(p_RangeEnd_S0 node)
        {
            return (i_RangeEnd_S0)DefaultExit(node);
        }

        public virtual INode Child(p_RangeEnd_S1 node, INode child)
        {
            return child;
        }

        public virtual i_RangeEnd_S1 Enter(p_RangeEnd_S1 node)
        {
            return (i_RangeEnd_S1)DefaultEnter(node);
        }

        public virtual i_RangeEnd_S1 Exit(p_RangeEnd_S1 node)
        {
            return (i_RangeEnd_S1)DefaultExit(node);
        }

        public virtual INode Child(a_EnumeratedSpecification_S1_S0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// a_EnumeratedSpecification_S1_S0 and a_EnumeratedSpecification_S1 below each cast to
        /// their own interface. An object that implements only one of them fails the cast in the
        /// other's hook.
        /// </summary>
        public virtual i_EnumeratedSpecification_S1_S0 Enter(a_EnumeratedSpecification_S1_S0 node)
        {
            return (i_EnumeratedSpecification_S1_S0)DefaultEnter(node);
        }

        public virtual i_EnumeratedSpecification_S1_S0 Exit(a_EnumeratedSpecification_S1_S0 node)
        {
            return (i_EnumeratedSpecification_S1_S0)DefaultExit(node);
        }

        public virtual INode Child(a_EnumeratedSpecification_S1 node, INode child)
        {
            return child;
        }

        public virtual i_EnumeratedSpecification_S1 Enter(a_EnumeratedSpecification_S1 node)
        {
            return (i_EnumeratedSpecification_S1)DefaultEnter(node);
        }

        public virtual i_EnumeratedSpecification_S1 Exit(a_EnumeratedSpecification_S1 node)
        {
            return (i_EnumeratedSpecification_S1)DefaultExit(node);
        }

        public virtual INode Child(a_ArraySpecification_S0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// As with the other hooks, the node goes to DefaultEnter unchanged. This method adds only
        /// the check, through the cast, that the result is an i_ArraySpecification_S0.
        /// </summary>
        public virtual i_ArraySpecification_S0 Enter(a_ArraySpecification_S0 node)
        {
            return (i_ArraySpecification_S0)DefaultEnter(node);
        }

        public virtual i_ArraySpecification_S0 Exit(a_ArraySpecification_S0 node)
        {
            return (i_ArraySpecification_S0)DefaultExit(node);
        }

        public virtual INode Child(a_VarDeclarations_S0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// a_VarDeclarations_S0 is a different class from a_VarDeclaration_S0 above. Each has its
        /// own overloads and interface, so an override meant for one does not run for the other.
        /// </summary>
        public virtual i_VarDeclarations_S0 Enter(a_VarDeclarations_S0 node)
        {
            return (i_VarDeclarations_S0)DefaultEnter(node);
        }

        public virtual i_VarDeclarations_S0 Exit(a_VarDeclarations_S0 node)
        {
            return (i_VarDeclarations_S0)DefaultExit(node);
        }

        public virtual INode Child(p_StringSpecification_S0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// The StringSpecification hooks cover four node classes: p_StringSpecification_S0,
        /// p_StringSpecification_S1_S0, p_StringSpecification_S1_S1 and a_StringSpecification_S1.
        /// Each has its own result interface.
        /// </summary>
        public virtual i_StringSpecification_S0 Enter(p_StringSpecification_S0 node)
        {
            return (i_StringSpecification_S0)DefaultEnter(node);
        }

        public virtual i_StringSpecification_S0 Exit(p_StringSpecification_S0 node)
        {
            return (i_StringSpecification_S0)DefaultExit(node);
        }

        public virtual INode Child(p_StringSpecification_S1_S0 node, INode child)
        {
            return child;
        }

        public virtual i_StringSpecification_S1_S0 Enter(p_StringSpecification_S1_S0 node)
        {
            return (i_StringSpecification_S1_S0)DefaultEnter(node);
        }

        public virtual i_StringSpecification_S1_S0 Exit(p_StringSpecification_S1_S0 node)
        {
            return (i_StringSpecification_S1_S0)DefaultExit(node);
        }

        public virtual INode Child(p_StringSpecification_S1_S1 node, INode child)
        {
            return child;
        }

        public virtual i_StringSpecification_S1_S1 Enter(p_StringSpecification_S1_S1 node)
        {
            return (i_StringSpecification_S1_S1)DefaultEnter(node);
        }

        public virtual i_StringSpecification_S1_S1 Exit(p_StringSpecification_S1_S1 node)
        {
            return (i_StringSpecification_S1_S1)DefaultExit(node);
        }

        public virtual INode Child(a_StringSpecification_S1 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// a_StringSpecification_S1 casts to i_StringSpecification_S1, a different interface from
        /// the S1_S0 and S1_S1 hooks just above.
        /// </summary>
        public virtual i_StringSpecification_S1 Enter(a_StringSpecification_S1 node)
        {
            return (i_StringSpecification_S1)DefaultEnter(node);
        }

        public virtual i_StringSpecification_S1 Exit(a_StringSpecification_S1 node)
        {
            return (i_StringSpecification_S1)DefaultExit(node);
        }

        public virtual INode Child(a_ArrayInitialization_S0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// The default keeps the node on the shared DefaultEnter path. Only the static result type,
        /// i_ArrayInitialization_S0, distinguishes this hook from its neighbours.
        /// </summary>
        public virtual i_ArrayInitialization_S0 Enter(a_ArrayInitialization_S0 node)
        {
            return (i_ArrayInitialization_S0)DefaultEnter(node);
        }

        public virtual i_ArrayInitialization_S0 Exit(a_ArrayInitialization_S0 node)
        {
            return (i_ArrayInitialization_S0)DefaultExit(node);
        }

        public virtual INode Child(p_InitialElement_A0_S0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// p_InitialElement_A0_S0 follows the same cast-and-return pattern. An InvalidCastException
        /// here means DefaultEnter's result does not implement i_InitialElement_A0_S0.
        /// </summary>
        public virtual i_InitialElement_A0_S0 Enter(p_InitialElement_A0_S0 node)
        {
            return (i_InitialElement_A0_S0)DefaultEnter(node);
        }

        public virtual i_InitialElement_A0_S0 Exit(p_InitialElement_A0_S0 node)
        {
            return (i_InitialElement_A0_S0)DefaultExit(node);
        }

        public virtual INode Child(a_StructureInitialization_S0_S0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// a_StructureInitialization_S0_S0 and a_StructureInitialization_S0 below have separate
        /// interfaces, so results from the two hooks are not interchangeable by type.
        /// </summary>
        public virtual i_StructureInitialization_S0_S0 Enter(a_StructureInitialization_S0_S0 node)
        {
            return (i_StructureInitialization_S0_S0)DefaultEnter(node);
        }

        public virtual i_StructureInitialization_S0_S0 Exit(a_StructureInitialization_S0_S0 node)
        {
            return (i_StructureInitialization_S0_S0)DefaultExit(node);
        }

        public virtual INode Child(a_StructureInitialization_S0 node, INode child)
        {
            return child;
        }

        public virtual i_StructureInitialization_S0 Enter(a_StructureInitialization_S0 node)
        {
            return (i_StructureInitialization_S0)DefaultEnter(node);
        }

        public virtual i_StructureInitialization_S0 Exit(a_StructureInitialization_S0 node)
        {
            return (i_StructureInitialization_S0)DefaultExit(node);
        }

        public virtual INode Child(a_SymbolicVariable_S0_S0_A1 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// a_SymbolicVariable_S0_S0_A1 and p_SymbolicVariable_S0_S0 below both return
        /// i_SymbolicVariable_S0_S0. Callers see one type for either node class.
        /// </summary>
        public virtual i_SymbolicVariable_S0_S0 Enter(a_SymbolicVariable_S0_S0_A1 node)
        {
            return (i_SymbolicVariable_S0_S0)DefaultEnter(node);
        }

        public virtual i_SymbolicVariable_S0_S0 Exit(a_SymbolicVariable_S0_S0_A1 node)
        {
            return (i_SymbolicVariable_S0_S0)DefaultExit(node);
        }

        public virtual i_SymbolicVariable_S0_S0 Enter(p_SymbolicVariable_S0_S0 node)
        {
            return (i_SymbolicVariable_S0_S0)DefaultEnter(node);
        }

        public virtual i_SymbolicVariable_S0_S0 Exit(p_SymbolicVariable_S0_S0 node)
        {
            return (i_SymbolicVariable_S0_S0)DefaultExit(node);
        }

        public virtual INode Child(a_SymbolicVariable_S0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// a_SymbolicVariable_S0 and a_SymbolicVariable_S1 below each cast to their own interface.
        /// Overriding one leaves the other on the default path.
        /// </summary>
        public virtual i_SymbolicVariable_S0 Enter(a_SymbolicVariable_S0 node)
        {
            return (i_SymbolicVariable_S0)DefaultEnter(node);
        }

        public virtual i_SymbolicVariable_S0 Exit(a_SymbolicVariable_S0 node)
        {
            return (i_SymbolicVariable_S0)DefaultExit(node);
        }

        public virtual INode Child(a_SymbolicVariable_S1 node, INode child)
        {
            return child;
        }

        public virtual i_SymbolicVariable_S1 Enter(a_SymbolicVariable_S1 node)
        {
            return (i_SymbolicVariable_S1)DefaultEnter(node);
        }

        public virtual i_SymbolicVariable_S1 Exit(a_SymbolicVariable_S1 node)
        {
            return (i_SymbolicVariable_S1)DefaultExit(node);
        }

        public virtual INode Child(a_SubscriptList_S0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// The default for a_SubscriptList_S0 passes the node through and casts the result. Any
        /// change to how subscripts are handled belongs in an override of this overload or its
        /// Exit.
        /// </summary>
        public virtual i_SubscriptList_S0 Enter(a_SubscriptList_S0 node)
        {
            return (i_SubscriptList_S0)DefaultEnter(node);
        }

        public virtual i_SubscriptList_S0 Exit(a_SubscriptList_S0 node)
        {
            return (i_SubscriptList_S0)DefaultExit(node);
        }

        public virtual INode Child(a_VarList_S0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// a_VarList_S0 follows the same pattern, so its result type is fixed as i_VarList_S0
        /// whatever DefaultEnter does.
        /// </summary>
        public virtual i_VarList_S0 Enter(a_VarList_S0 node)
        {
            return (i_VarList_S0)DefaultEnter(node);
        }

        public virtual i_VarList_S0 Exit(a_VarList_S0 node)
        {
            return (i_VarList_S0)DefaultExit(node);
        }

        public virtual INode Child(p_VarListElem_S0_S0 node, INode child)
        {
            return child;
        }

        /// <summary>
        /// Like the other Enter hooks, this one hands the node straight to DefaultEnter. A result
        /// that does not implement i_VarListElem_S0_S0 throws at this cast, and a null result is
        /// returned as null.
        /// </summary>
        public virtual i_VarListElem_S0_S0 Enter(p_VarListElem_S0_S0 node)
        {
            return (i_VarListElem_S0_S0)DefaultEnter(node);
        }
    }
}
