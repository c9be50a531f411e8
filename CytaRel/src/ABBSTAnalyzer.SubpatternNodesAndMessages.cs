/*
 * Gives the analyzer overridable Enter, Child and Exit overloads for the generated subpattern node
 * types, and the code that finishes a run and collects problem messages. Each Enter and Exit
 * passes its node to DefaultEnter or DefaultExit and casts the result to that node's interface
 * type, and each Child returns its child unchanged, so a subclass changes behaviour by overriding
 * single overloads. Analyze runs the base traversal and then sets the flag that Done reads. The
 * three message methods set currentId and currentContext just before messages.Find(IsDuplicate),
 * and they stop adding messages at MAX_NO_OF_MESSAGES.
 */
using System;
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;
namespace CytaRel
{
    /// <summary>
    /// This abstract class wraps the generated Analyzer class.
    /// </summary>
    public abstract partial class ABBSTAnalyzer : PerCederberg.Grammatica.Runtime.Analyzer
    {
        /// <summary>
        /// Checks if the ParserTreeBuilding process has been done,
        /// to determine if the Context model is fully initialized or not.
        /// </summary>
        public bool Done
        {
            // Only Analyze in this file sets done, and only after the base traversal returns.
            // Reset does not touch it, so after one successful Analyze it stays true through later
            // resets.
            get { return done; }
        }

        /// <summary>
        /// This node type has only an Exit overload in this file. A null from DefaultExit passes
        /// through the cast, but an object that does not implement i_VarListElem_S0_S0 throws
        /// InvalidCastException.
        /// </summary>
        public virtual i_VarListElem_S0_S0 Exit(p_VarListElem_S0_S0 node)
        {
            return ((i_VarListElem_S0_S0)(DefaultExit(node)));
        }

        /// <summary>
        /// Returns the child it was given, so this subpattern keeps whatever node the traversal
        /// produced for it; an override can return a different node in its place.
        /// </summary>
        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_VarListElem_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        /// <summary>
        /// Calls DefaultEnter and narrows its result to i_VarListElem_S0. Every Enter and Exit
        /// below follows the same pattern, so any node type handled here needs DefaultEnter and
        /// DefaultExit to return either null or an object that implements the matching interface.
        /// </summary>
        public virtual i_VarListElem_S0 Enter(a_VarListElem_S0 node)
        {
            return ((i_VarListElem_S0)(DefaultEnter(node)));
        }

        public virtual i_VarListElem_S0 Exit(a_VarListElem_S0 node)
        {
            return ((i_VarListElem_S0)(DefaultExit(node)));
        }

        /// <summary>
        /// Same Child, Enter and Exit trio as above, for p_FunctionBlockDeclaration_S0. C# chooses
        /// among these overloads by the static type of the argument, so a caller must hold the node
        /// as this concrete type to reach them.
        /// </summary>
        public virtual PerCederberg.Grammatica.Runtime.INode Child(p_FunctionBlockDeclaration_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_FunctionBlockDeclaration_S0 Enter(p_FunctionBlockDeclaration_S0 node)
        {
            return ((i_FunctionBlockDeclaration_S0)(DefaultEnter(node)));
        }

        public virtual i_FunctionBlockDeclaration_S0 Exit(p_FunctionBlockDeclaration_S0 node)
        {
            return ((i_FunctionBlockDeclaration_S0)(DefaultExit(node)));
        }

        /// <summary>
        /// These expression subpattern overloads, from Expression down to Term, only delegate.
        /// Overriding one of them affects only nodes of that exact type, not the other expression
        /// levels.
        /// </summary>
        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_Expression_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_Expression_S0 Enter(a_Expression_S0 node)
        {
            return ((i_Expression_S0)(DefaultEnter(node)));
        }

        public virtual i_Expression_S0 Exit(a_Expression_S0 node)
        {
            return ((i_Expression_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_XorExpression_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_XorExpression_S0 Enter(a_XorExpression_S0 node)
        {
            return ((i_XorExpression_S0)(DefaultEnter(node)));
        }

        public virtual i_XorExpression_S0 Exit(a_XorExpression_S0 node)
        {
            return ((i_XorExpression_S0)(DefaultExit(node)));
        }

        /// <summary>
        /// AndExpression has two levels, p_AndExpression_S0_S0 and a_AndExpression_S0, and each has
        /// its own overloads and return interface. Overriding the outer level does not change how
        /// the inner one is entered or left.
        /// </summary>
        public virtual PerCederberg.Grammatica.Runtime.INode Child(p_AndExpression_S0_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_AndExpression_S0_S0 Enter(p_AndExpression_S0_S0 node)
        {
            return ((i_AndExpression_S0_S0)(DefaultEnter(node)));
        }

        public virtual i_AndExpression_S0_S0 Exit(p_AndExpression_S0_S0 node)
        {
            return ((i_AndExpression_S0_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_AndExpression_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_AndExpression_S0 Enter(a_AndExpression_S0 node)
        {
            return ((i_AndExpression_S0)(DefaultEnter(node)));
        }

        public virtual i_AndExpression_S0 Exit(a_AndExpression_S0 node)
        {
            return ((i_AndExpression_S0)(DefaultExit(node)));
        }

        /// <summary>
        /// Comparison is split the same way into p_Comparison_S0_S0 and a_Comparison_S0, and the
        /// two levels are handled separately.
        /// </summary>
        public virtual PerCederberg.Grammatica.Runtime.INode Child(p_Comparison_S0_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_Comparison_S0_S0 Enter(p_Comparison_S0_S0 node)
        {
            return ((i_Comparison_S0_S0)(DefaultEnter(node)));
        }

        public virtual i_Comparison_S0_S0 Exit(p_Comparison_S0_S0 node)
        {
            return ((i_Comparison_S0_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_Comparison_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_Comparison_S0 Enter(a_Comparison_S0 node)
        {
            return ((i_Comparison_S0)(DefaultEnter(node)));
        }

        public virtual i_Comparison_S0 Exit(a_Comparison_S0 node)
        {
            return ((i_Comparison_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_EquExpression_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_EquExpression_S0 Enter(a_EquExpression_S0 node)
        {
            return ((i_EquExpression_S0)(DefaultEnter(node)));
        }

        public virtual i_EquExpression_S0 Exit(a_EquExpression_S0 node)
        {
            return ((i_EquExpression_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_AddExpression_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_AddExpression_S0 Enter(a_AddExpression_S0 node)
        {
            return ((i_AddExpression_S0)(DefaultEnter(node)));
        }

        public virtual i_AddExpression_S0 Exit(a_AddExpression_S0 node)
        {
            return ((i_AddExpression_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_Term_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_Term_S0 Enter(a_Term_S0 node)
        {
            return ((i_Term_S0)(DefaultEnter(node)));
        }

        public virtual i_Term_S0 Exit(a_Term_S0 node)
        {
            return ((i_Term_S0)(DefaultExit(node)));
        }

        /// <summary>
        /// The primary-expression and function-block-invocation subpatterns that follow each keep
        /// their own interface type. The cast in each Enter and Exit checks the result against that
        /// type only.
        /// </summary>
        public virtual PerCederberg.Grammatica.Runtime.INode Child(p_PrimaryExpression_A3_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_PrimaryExpression_A3_S0 Enter(p_PrimaryExpression_A3_S0 node)
        {
            return ((i_PrimaryExpression_A3_S0)(DefaultEnter(node)));
        }

        public virtual i_PrimaryExpression_A3_S0 Exit(p_PrimaryExpression_A3_S0 node)
        {
            return ((i_PrimaryExpression_A3_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_FbInvocation_S0_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_FbInvocation_S0_S0 Enter(a_FbInvocation_S0_S0 node)
        {
            return ((i_FbInvocation_S0_S0)(DefaultEnter(node)));
        }

        public virtual i_FbInvocation_S0_S0 Exit(a_FbInvocation_S0_S0 node)
        {
            return ((i_FbInvocation_S0_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_PrimaryExpression_A3_S1 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_PrimaryExpression_A3_S1 Enter(a_PrimaryExpression_A3_S1 node)
        {
            return ((i_PrimaryExpression_A3_S1)(DefaultEnter(node)));
        }

        public virtual i_PrimaryExpression_A3_S1 Exit(a_PrimaryExpression_A3_S1 node)
        {
            return ((i_PrimaryExpression_A3_S1)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_LdNetwork_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_LdNetwork_S0 Enter(a_LdNetwork_S0 node)
        {
            return ((i_LdNetwork_S0)(DefaultEnter(node)));
        }

        public virtual i_LdNetwork_S0 Exit(a_LdNetwork_S0 node)
        {
            return ((i_LdNetwork_S0)(DefaultExit(node)));
        }

        /// <summary>
        /// FbdOutput has three sibling subpatterns, S0, S1 and S2. Each has a separate trio of
        /// overloads, so behaviour added to one does not reach the other two.
        /// </summary>
        public virtual PerCederberg.Grammatica.Runtime.INode Child(p_FbdOutput_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_FbdOutput_S0 Enter(p_FbdOutput_S0 node)
        {
            return ((i_FbdOutput_S0)(DefaultEnter(node)));
        }

        public virtual i_FbdOutput_S0 Exit(p_FbdOutput_S0 node)
        {
            return ((i_FbdOutput_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(p_FbdOutput_S1 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_FbdOutput_S1 Enter(p_FbdOutput_S1 node)
        {
            return ((i_FbdOutput_S1)(DefaultEnter(node)));
        }

        public virtual i_FbdOutput_S1 Exit(p_FbdOutput_S1 node)
        {
            return ((i_FbdOutput_S1)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(p_FbdOutput_S2 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_FbdOutput_S2 Enter(p_FbdOutput_S2 node)
        {
            return ((i_FbdOutput_S2)(DefaultEnter(node)));
        }

        public virtual i_FbdOutput_S2 Exit(p_FbdOutput_S2 node)
        {
            return ((i_FbdOutput_S2)(DefaultExit(node)));
        }

        /// <summary>
        /// Handles the FbdExpressionTag subpattern. The base versions behave exactly like the
        /// others: the child is kept and the node goes through DefaultEnter and DefaultExit.
        /// </summary>
        public virtual PerCederberg.Grammatica.Runtime.INode Child(p_FbdExpressionTag_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_FbdExpressionTag_S0 Enter(p_FbdExpressionTag_S0 node)
        {
            return ((i_FbdExpressionTag_S0)(DefaultEnter(node)));
        }

        public virtual i_FbdExpressionTag_S0 Exit(p_FbdExpressionTag_S0 node)
        {
            return ((i_FbdExpressionTag_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_LadderDiagram_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_LadderDiagram_S0 Enter(a_LadderDiagram_S0 node)
        {
            return ((i_LadderDiagram_S0)(DefaultEnter(node)));
        }

        public virtual i_LadderDiagram_S0 Exit(a_LadderDiagram_S0 node)
        {
            return ((i_LadderDiagram_S0)(DefaultExit(node)));
        }

        /// <summary>
        /// The nested A1_S0 subpattern returns its own i_VariableStatement_S0_A1_S0. The three
        /// alternatives below return the shared i_VariableStatement_S0.
        /// </summary>
        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_VariableStatement_S0_A1_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_VariableStatement_S0_A1_S0 Enter(a_VariableStatement_S0_A1_S0 node)
        {
            return ((i_VariableStatement_S0_A1_S0)(DefaultEnter(node)));
        }

        public virtual i_VariableStatement_S0_A1_S0 Exit(a_VariableStatement_S0_A1_S0 node)
        {
            return ((i_VariableStatement_S0_A1_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_VariableStatement_S0_A0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        /// <summary>
        /// a_VariableStatement_S0_A0, A1 and A2 all return i_VariableStatement_S0, so code that
        /// uses the result can treat the three alternatives alike. Each alternative can still be
        /// overridden on its own.
        /// </summary>
        public virtual i_VariableStatement_S0 Enter(a_VariableStatement_S0_A0 node)
        {
            return ((i_VariableStatement_S0)(DefaultEnter(node)));
        }

        public virtual i_VariableStatement_S0 Exit(a_VariableStatement_S0_A0 node)
        {
            return ((i_VariableStatement_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_VariableStatement_S0_A1 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_VariableStatement_S0 Enter(a_VariableStatement_S0_A1 node)
        {
            return ((i_VariableStatement_S0)(DefaultEnter(node)));
        }

        public virtual i_VariableStatement_S0 Exit(a_VariableStatement_S0_A1 node)
        {
            return ((i_VariableStatement_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_VariableStatement_S0_A2 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_VariableStatement_S0 Enter(a_VariableStatement_S0_A2 node)
        {
            return ((i_VariableStatement_S0)(DefaultEnter(node)));
        }

        public virtual i_VariableStatement_S0 Exit(a_VariableStatement_S0_A2 node)
        {
            return ((i_VariableStatement_S0)(DefaultExit(node)));
        }

        /// <summary>
        /// p_VariableStatement_S0 has Enter and Exit here but no Child overload, unlike the
        /// alternatives above.
        /// </summary>
        public virtual i_VariableStatement_S0 Enter(p_VariableStatement_S0 node)
        {
            return ((i_VariableStatement_S0)(DefaultEnter(node)));
        }

        public virtual i_VariableStatement_S0 Exit(p_VariableStatement_S0 node)
        {
            return ((i_VariableStatement_S0)(DefaultExit(node)));
        }

        /// <summary>
        /// Statement subpatterns for assignment, invocation, if, case and for follow the same
        /// pass-through pattern.
        /// </summary>
        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_AssignmentStatement_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_AssignmentStatement_S0 Enter(a_AssignmentStatement_S0 node)
        {
            return ((i_AssignmentStatement_S0)(DefaultEnter(node)));
        }

        public virtual i_AssignmentStatement_S0 Exit(a_AssignmentStatement_S0 node)
        {
            return ((i_AssignmentStatement_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_FbInvocation_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_FbInvocation_S0 Enter(a_FbInvocation_S0 node)
        {
            return ((i_FbInvocation_S0)(DefaultEnter(node)));
        }

        public virtual i_FbInvocation_S0 Exit(a_FbInvocation_S0 node)
        {
            return ((i_FbInvocation_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_IfStatement_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_IfStatement_S0 Enter(a_IfStatement_S0 node)
        {
            return ((i_IfStatement_S0)(DefaultEnter(node)));
        }

        public virtual i_IfStatement_S0 Exit(a_IfStatement_S0 node)
        {
            return ((i_IfStatement_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_CaseStatement_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_CaseStatement_S0 Enter(a_CaseStatement_S0 node)
        {
            return ((i_CaseStatement_S0)(DefaultEnter(node)));
        }

        public virtual i_CaseStatement_S0 Exit(a_CaseStatement_S0 node)
        {
            return ((i_CaseStatement_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_CaseList_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_CaseList_S0 Enter(a_CaseList_S0 node)
        {
            return ((i_CaseList_S0)(DefaultEnter(node)));
        }

        public virtual i_CaseList_S0 Exit(a_CaseList_S0 node)
        {
            return ((i_CaseList_S0)(DefaultExit(node)));
        }

        /// <summary>
        /// CaseListElement has one subpattern for each of its alternatives A0 to A3, plus the
        /// nested a_CaseListElement_A2_S1. Each has its own interface type, so overloads for one
        /// alternative never run for another.
        /// </summary>
        public virtual PerCederberg.Grammatica.Runtime.INode Child(p_CaseListElement_A0_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_CaseListElement_A0_S0 Enter(p_CaseListElement_A0_S0 node)
        {
            return ((i_CaseListElement_A0_S0)(DefaultEnter(node)));
        }

        public virtual i_CaseListElement_A0_S0 Exit(p_CaseListElement_A0_S0 node)
        {
            return ((i_CaseListElement_A0_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_CaseListElement_A2_S1 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_CaseListElement_A2_S1 Enter(a_CaseListElement_A2_S1 node)
        {
            return ((i_CaseListElement_A2_S1)(DefaultEnter(node)));
        }

        public virtual i_CaseListElement_A2_S1 Exit(a_CaseListElement_A2_S1 node)
        {
            return ((i_CaseListElement_A2_S1)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(p_CaseListElement_A1_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_CaseListElement_A1_S0 Enter(p_CaseListElement_A1_S0 node)
        {
            return ((i_CaseListElement_A1_S0)(DefaultEnter(node)));
        }

        public virtual i_CaseListElement_A1_S0 Exit(p_CaseListElement_A1_S0 node)
        {
            return ((i_CaseListElement_A1_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(p_CaseListElement_A2_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_CaseListElement_A2_S0 Enter(p_CaseListElement_A2_S0 node)
        {
            return ((i_CaseListElement_A2_S0)(DefaultEnter(node)));
        }

        public virtual i_CaseListElement_A2_S0 Exit(p_CaseListElement_A2_S0 node)
        {
            return ((i_CaseListElement_A2_S0)(DefaultExit(node)));
        }

        public virtual PerCederberg.Grammatica.Runtime.INode Child(p_CaseListElement_A3_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_CaseListElement_A3_S0 Enter(p_CaseListElement_A3_S0 node)
        {
            return ((i_CaseListElement_A3_S0)(DefaultEnter(node)));
        }

        public virtual i_CaseListElement_A3_S0 Exit(p_CaseListElement_A3_S0 node)
        {
            return ((i_CaseListElement_A3_S0)(DefaultExit(node)));
        }

        /// <summary>
        /// This is the last node type in this file. Like all the others, its base overloads do
        /// nothing beyond delegating and casting.
        /// </summary>
        public virtual PerCederberg.Grammatica.Runtime.INode Child(a_ForList_S0 node, PerCederberg.Grammatica.Runtime.INode child)
        {
            return child;
        }

        public virtual i_ForList_S0 Enter(a_ForList_S0 node)
        {
            return ((i_ForList_S0)(DefaultEnter(node)));
        }

        public virtual i_ForList_S0 Exit(a_ForList_S0 node)
        {
            return ((i_ForList_S0)(DefaultExit(node)));
        }
        /// <summary>
        /// Analyzes the tree and marks it as generated, so the Done property
        /// reports true afterwards.
        /// </summary>
        /// <param name="node">root node of the tree to analyze</param>
        /// <returns>the analyzed node</returns>
        public override PerCederberg.Grammatica.Runtime.INode Analyze(PerCederberg.Grammatica.Runtime.INode node)
        {            
            // The base Analyze walks the tree and returns the resulting root, which may differ
            // from the node passed in. That returned node is what this method passes on.
            node = base.Analyze(node);
            // This runs only after the traversal returns normally. If base.Analyze throws, done
            // keeps its previous value.
            done = true;
            return node;
        }

        public override void Reset()
        {
            // Replaces the list instead of clearing it, so a list reference taken before Reset
            // still holds the old messages. Nothing else in this file is reset, including done,
            // currentId and currentContext.
            messages = new List<RulesAnalyzerMessage>();
        }

        /// <summary>
        /// Predicate for List.Find. It reads currentId and currentContext, which the caller must
        /// set immediately before calling Find. A message counts as a duplicate only if its problem
        /// id equals currentId and its node equals a non-null currentContext, so setting
        /// currentContext to null disables the filter.
        /// </summary>
        private bool IsDuplicate(RulesAnalyzerMessage message)
        {            
            return (message.problem.id == currentId &&
                currentContext != null && message.node == currentContext);
        }

        /// <summary>
        /// Adds error message to messages list (Makes it visible for the analyzerpipeline) 
        /// dupplicates are filtered.
        /// </summary>
        /// <param name="id">Id of the problem</param>
        /// <param name="data">Data the message should be associated with</param>
        public void addUniqueMessage(string id, object[] data)
        {            
            // message stays null when the problem is disabled or already reported. In that case
            // nothing new is added, but the cap check below still runs.
            RulesAnalyzerMessage message = null;
            // Only an id that is known and maps to a SystemError takes this path. An unknown id,
            // or a known id whose problem is not a SystemError, goes to the else branch and is
            // reported as S0003.
            if (Problem.problems.ContainsKey(id) &&
                Problem.problems[id] is SystemError)
            {
                // Sets the fields that IsDuplicate compares against. Here the data array is the
                // context, so a match needs a stored message whose node equals this same array.
                currentId = id;
                currentContext = data;
                if (Problem.problems[id].enabled &&
                    messages.Find(IsDuplicate) == null)
                {                    
                    // The problem is cast to Error here because it is passed to the
                    // RulesAnalyzerMessage constructor as an Error.
                    Error err = (Error)Problem.problems[id];
                    message = new RulesAnalyzerMessage(data, err);
                }
            }
            else {
                // The unrecognised id becomes the payload of an S0003 message. This message skips
                // the enabled and duplicate checks, so the same bad id reported twice yields two
                // entries.
                message = new RulesAnalyzerMessage((object)id, (SystemError)Problem.problems["S0003"]); 
            }
            // Messages are stored only while the count is below MAX_NO_OF_MESSAGES. For example,
            // with a limit of 100, the hundredth message is still added.
            if ((message != null) && (messages.Count < MAX_NO_OF_MESSAGES))
            {
                messages.Add(message);
            }
            // When that add brings the count to the limit, one S0008 message is appended, leaving
            // limit plus one entries. After that the count is above the limit, so later calls add
            // nothing and no second S0008 appears.
            if (messages.Count == MAX_NO_OF_MESSAGES)
            {
                messages.Add(new RulesAnalyzerMessage(
                    (SystemError)Problem.problems["S0008"]));
            }
        }
        /// <summary>
        /// Adds error message to messages list (Makes it visible for the analyzerpipeline) 
        /// dupplicates of the same problem at the same node are filtered.
        /// </summary>
        /// <param name="id">Id of the problem</param>
        /// <param name="node">Node the message should be associated with</param>
        /// <param name="data">
        /// Values of parameters used in the representation of a message.
        /// </param>
        public void addMessage(string id, PerCederberg.Grammatica.Runtime.INode node,
            params object[] data)
        {            
            // Unlike the data overload above, this one accepts any known id, not only SystemError
            // ones, and is keyed by a tree node.
            RulesAnalyzerMessage message = null;
            if (Problem.problems.ContainsKey(id))
            {                
                currentId = id;
                // Using the node as context means the same problem reported again at the same node
                // is dropped. The same problem at a different node is still recorded.
                currentContext = node;

                if (Problem.problems[id].enabled &&
                    messages.Find(IsDuplicate) == null)
                {                    
                    // Passes this analyzer as a Tracker along with the node and the formatting
                    // data. The cast fails with InvalidCastException if the concrete analyzer is
                    // not a Tracker.
                    message = new RulesAnalyzerMessage((Tracker)this, node, data, 
                        (Error)Problem.problems[id]);
                }
            }
            else {
                // Unknown ids produce an S0003 message carrying the id, with no enabled or
                // duplicate check.
                message = new RulesAnalyzerMessage((object)id, (SystemError)Problem.problems["S0003"]); 
            }
            // Uses the same cap as the other overloads: add only below MAX_NO_OF_MESSAGES, then
            // append a single S0008 when the count reaches the limit.
            if ((message != null) && (messages.Count < MAX_NO_OF_MESSAGES))
            {
                messages.Add(message);
            }
            if (messages.Count == MAX_NO_OF_MESSAGES)
            {
                messages.Add(new RulesAnalyzerMessage(
                    (SystemError)Problem.problems["S0008"]));
            }
        }

        public void addUniqueMessage(string id, int line, PerCederberg.Grammatica.Runtime.INode node)
        {            
            // Builds a message from a line number and node, using the problem as stored, with no
            // cast to Error.
            RulesAnalyzerMessage message = null;
            if (Problem.problems.ContainsKey(id))
            {
                currentId = id;
                // Because currentContext is null, IsDuplicate matches nothing. Every enabled known
                // problem is therefore added, up to the cap, even if the same one was already
                // reported.
                currentContext = null;
                if (Problem.problems[id].enabled &&
                    messages.Find(IsDuplicate) == null)
                {
                    // The message records the caller's line together with the node. Nothing here
                    // checks that the line matches the node's own position.
                    message = new RulesAnalyzerMessage(line, node,
                        Problem.problems[id]);
                }
            }
            else {
                // As in the other overloads, an unknown id is reported as S0003 with the id as its
                // payload.
                message = new RulesAnalyzerMessage((object)id, (SystemError)Problem.problems["S0003"]); 
            }
            if ((message != null) && (messages.Count < MAX_NO_OF_MESSAGES))
            {
                messages.Add(message);
            }
            // Whichever overload fills the list to the limit appends the single S0008 entry,
            // because all three share the same messages list and check.
            if (messages.Count == MAX_NO_OF_MESSAGES)
            {
                messages.Add(
                    new RulesAnalyzerMessage(
                    (SystemError)Problem.problems["S0008"]));
            }
        }
    }
}
