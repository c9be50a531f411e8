/*
 * Rewrites forward jumps inside each POU body into structured IF blocks, once the jump rules pass
 * is done. When an IF whose only statement assigns a label string to _jumptarget_ is left, it is
 * replaced by an open IF on the inverted condition, and that IF is pushed onto the conditionals
 * stack. Child then moves each following statement of the body into the open branch of the top
 * entry. A network-label statement whose label matches the top entry closes it, and each closed IF
 * is appended to the open branch of the entry below; ExitPOU closes whatever is still open. The
 * stack, the recorded body list and the unconditional-jump flag are shared across these callbacks.
 */
using System;
using CytaRel.Nodes;
using PerCederberg.Grammatica.Runtime;
using System.Collections.Generic;

namespace CytaRel {
    public class ConditionalTransformer : TrackingTransformer {

        private AnalyzerHelper analyzerHelper;
        private JumpRulesAnalyzer jumpRulesAnalyzer;

        /// <summary>
        /// Open IFs still collecting statements, innermost on top; only the outermost one stands in
        /// the body itself, and the others are appended to their parent's branch when they close.
        /// </summary>
        private Stack<Conditional> conditionals = new Stack<Conditional>();
        internal Dictionary<string, i_Expression> temporaryValues;
        /// <summary>
        /// Set when the inverted condition of a jump is the TRUE token; the nesting step in Child
        /// reads it to decide whether a label met out of order is allowed.
        /// </summary>
        private bool lastStatementIsUnconditionalJumpForward;

        /// <summary>
        /// Set on entering a POU and cleared once its first statement list is recorded, so only
        /// that list becomes functionBlockBody.
        /// </summary>
        private INode pouDecl;
        private a_StatementList functionBlockBody;

        public ConditionalTransformer(Parser parser, JumpRulesAnalyzer jumpRulesAnalyzer) {
            Parser = parser;
            this.jumpRulesAnalyzer = jumpRulesAnalyzer;
            // Messages go to the jump rules analyzer's list, and its ldTransformer is used later
            // to replace temporaries.
            this.messages = jumpRulesAnalyzer.messages;
            analyzerHelper = new AnalyzerHelper(this);
        }

        public ConditionalTransformer(Parser parser, JumpRulesAnalyzer jumpRulesAnalyzer,
                IProgressReporter progressReporter, string progressMessage)
            : base(progressReporter, progressMessage) {
            Parser = parser;
            this.jumpRulesAnalyzer = jumpRulesAnalyzer;
            this.messages = jumpRulesAnalyzer.messages;
            analyzerHelper = new AnalyzerHelper(this);
        }

        public override INode Analyze(INode node) {
            // The replacement of temporaries below goes through the earlier passes, so the pass
            // order is checked up front.
            if (jumpRulesAnalyzer == null || !jumpRulesAnalyzer.Done) {
                throw new Exception("ConditionalTransformer can't run without a JumpRulesAnalyzer having successfully run before");
            }

            node = base.Analyze(node);

            return node;
        }

        public override INode Exit(INode node) {
            // Any real statement except a network-label statement clears the flag, so it survives
            // only semicolons and labels that follow the jump.
            if (node is i_Statement && !(node is t_Semicolon)) {
                if (node.Values.Count <= 1 || !(node.Values[1] is NetworkName)) {
                    lastStatementIsUnconditionalJumpForward = false;
                }
            }
            return base.Exit(node);
        }

        public override i_Statement Exit(a_Statement_A2 node) {
            if (node.SelectionStatement is a_IfStatement) {
                // Check whether block contains a single assignment statement of type _jumptarget_ := 'abc';
                a_IfStatement statement = (a_IfStatement) node.SelectionStatement;
                // Matches only an IF whose body is exactly one variable statement that assigns a
                // string literal to _jumptarget_ and has a JumpIsForward as its last value.
                if (statement.StatementListDirect.Statement2List.Count == 0 && statement.StatementListDirect.Statement1 is a_VariableStatement) {
                    a_VariableStatement vs = (a_VariableStatement) statement.StatementListDirect.Statement1;
                    if (vs.VariableStatement_S0 is a_VariableStatement_S0_A2
                        && ((a_SymbolicVariable) vs.Variable).Identifier.Image == "_jumptarget_" && vs.Values.Count > 0 && vs.Values[vs.Values.Count - 1] is JumpIsForward) {
                        a_AssignmentStatement vssd = ((a_VariableStatement_S0_A2) vs.VariableStatement_S0).AssignmentStatementDirect;
                        if (vssd.AssignmentStatement_S0List.Count == 0 && vssd.Expression is t_SingleByteCharacterString) {
                            i_Expression statementExpression = statement.Expression;
                            // The IF body runs only when the jump is not taken, so the condition
                            // is rebuilt with temporaries replaced and then inverted: IF x > 5
                            // THEN jump to L1 becomes an open IF x <= 5 whose branch gathers the
                            // statements up to L1.
                            statementExpression = jumpRulesAnalyzer.ldTransformer.ReplaceTemporaries(statementExpression);
                            statementExpression = (i_Expression) new InvertingTransformer(Parser, networkStartLine).Analyze(statementExpression);
                            a_Statement_A2 newStatement = analyzerHelper.CreateOpenIfStatement(statementExpression);
                            // The new statement carries the first value of the original node.
                            newStatement.Values.Add(node.Values[0]);
                            if (statementExpression is t_StringTrue) {
                                lastStatementIsUnconditionalJumpForward = true;
                            }
                            string label = ((t_SingleByteCharacterString) vssd.Expression).Image;
                            conditionals.Push(new Conditional(newStatement, label));
                            // Only the outermost open IF takes the place of the jump in the body;
                            // a nested one returns null and is appended to its enclosing branch
                            // when it closes.
                            if (conditionals.Count == 1) {
                                return base.Exit(newStatement);
                            }
                            return null;
                        }
                    }
                }
            }
            return base.Exit(node);
        }

        public override void EnterPOU(Production node) {
            pouDecl = node;
            base.EnterPOU(node);
        }

        public override void ExitPOU(Production node) {
            // Closes each IF still open at the end of the POU, innermost first: its list and IF
            // are finished, and then it is appended to the open branch of the entry below.
            while (conditionals.Count > 0) {
                a_IfStatement statement = (a_IfStatement) conditionals.Peek().statement.SelectionStatement;
                analyzerHelper.FinishStatementList(statement.StatementListDirect);
                analyzerHelper.FinishIfStatement((a_Statement_A2) statement.Parent);
                conditionals.Pop();
                if (conditionals.Count > 0) {
                    analyzerHelper.AppendStatement(conditionals.Peek().openBranch, (i_Statement) statement.Parent);
                }
            }
            base.ExitPOU(node);
        }

        public override i_StatementList Enter(a_StatementList node) {
            // Only the first statement list entered after the POU starts is taken as the body;
            // nested lists do not replace it.
            if (pouDecl != null) {
                functionBlockBody = node;
                pouDecl = null;
            }
            return base.Enter(node);
        }

        public override INode Child(a_StatementList node, INode child) {
            // Only direct children of the POU body are moved; statements inside nested lists stay
            // where they are.
            if (node == functionBlockBody) {
                if (child is a_VariableStatement || child is a_Statement_A2) {
                    i_Statement cs = (i_Statement) child;
                    // A network-label statement either closes open IFs or, when its label is not
                    // the top one, may regroup the top two entries.
                    if (cs.Values.Count > 1 && cs.Values[1] is NetworkName) {
                        // The label is the string literal assigned by the label statement.
                        a_VariableStatement_S0_A2 target = (a_VariableStatement_S0_A2) ((a_VariableStatement) cs).VariableStatement_S0;
                        string label = ((t_SingleByteCharacterString) target.AssignmentStatementDirect.Expression).Image;
                        if (conditionals.Count > 0 && label != conditionals.Peek().label) {
                            if (conditionals.Count >= 2) {
                                // There's at least two: a new one, and an existing one, on which it might have to be nested
                                Conditional c = conditionals.Pop();
                                // Example: IF a jumps to L1, then an unconditional jump to L2
                                // follows. At L1 the top entry is L2 and the one below is L1, so
                                // the L2 entry is dropped, and the L1 IF gets an open ELSE branch
                                // that now closes at L2.
                                if (lastStatementIsUnconditionalJumpForward && label == conditionals.Peek().label) {
                                    string newConLabel = c.label;
                                    c = conditionals.Pop();
                                    // If this one is inside the previous, the new one should be nested inside the else block
                                    c.openBranch = analyzerHelper.AppendOpenElseBranch(c.statement).StatementListDirect;
                                    c.label = newConLabel;
                                } else if (!lastStatementIsUnconditionalJumpForward) {
                                    // A conditional jump whose label is met out of nesting order
                                    // is reported as E0312 and stays on the stack.
                                    addUniqueMessage("E0312", c.statement);
                                }
                                conditionals.Push(c);
                            }
                        } else {
                            // Several jumps may share one target, so every open IF ending at this
                            // label is closed, and each closed IF goes into the branch of the one
                            // below it.
                            while (conditionals.Count > 0 && ((t_SingleByteCharacterString) target.AssignmentStatementDirect.Expression).Image == conditionals.Peek().label) {
                                a_IfStatement statement = (a_IfStatement) conditionals.Peek().statement.SelectionStatement;
                                analyzerHelper.FinishStatementList(statement.StatementListDirect);
                                analyzerHelper.FinishIfStatement((a_Statement_A2) statement.Parent);
                                conditionals.Pop();
                                if (conditionals.Count > 0) {
                                    analyzerHelper.AppendStatement(conditionals.Peek().openBranch, (i_Statement) statement.Parent);
                                }
                            }
                        }
                    }
                    // Every other statement, including the label statement, moves into the top
                    // open branch and is removed from the body; the open IF itself is skipped so
                    // it stays where it was placed.
                    if (conditionals.Count > 0 && conditionals.Peek().statement != child) {
                        analyzerHelper.AppendStatement(conditionals.Peek().openBranch, cs);
                        return null;
                    }
                }
            }
            return base.Child(node, child);
        }

        /// <summary>
        /// One open IF: the statement, the list now collecting statements (its THEN list, or its
        /// ELSE list after nesting) and the label that closes it.
        /// </summary>
        private class Conditional {
            public a_Statement_A2 statement;
            public a_StatementList openBranch;
            public string label;
            public Conditional(a_Statement_A2 statement, string label) {
                this.statement = statement;
                this.openBranch = ((a_IfStatement) statement.SelectionStatement).StatementListDirect;
                this.label = label;
            }
        }
    }
}
