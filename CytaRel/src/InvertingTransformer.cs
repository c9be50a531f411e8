/*
 * Negates a boolean expression tree by De Morgan's laws. An OR chain becomes an AND of its
 * inverted terms, an AND chain becomes a parenthesized OR, a single NOT is dropped, and each
 * equality or relational operator is swapped for its opposite. Children are inverted before their
 * parents are rebuilt through AnalyzerHelper, so the result is assembled bottom up. A chain of
 * more than one equality or relational operator, or further unary operators after a NOT, throws
 * InvalidOperationException.
 */
using CytaRel.Nodes;
using PerCederberg.Grammatica.Runtime;
using System;

namespace CytaRel {
    public class InvertingTransformer : TrackingTransformer {

        protected AnalyzerHelper analyzerHelper;
        /// <summary>
        /// Outermost operator node whose inversion is pending; while it is set, nested nodes are
        /// left alone, so in x = (a OR b) only the = flips and the OR inside the operand stays.
        /// </summary>
        private INode stopUntil;

        public InvertingTransformer(Parser parser, int networkStartLine) {
            Parser = parser;
            this.networkStartLine = networkStartLine;
            analyzerHelper = new AnalyzerHelper(this);
        }

        public override i_UnaryExpression Enter(a_UnaryExpression node) {
            // Marks this node unless an enclosing operator node already did.
            if (stopUntil == null) { stopUntil = node; }
            return base.Enter(node);
        }
        public override i_UnaryExpression Exit(a_UnaryExpression node) {
            i_UnaryExpression n = node;
            if (stopUntil == node) { stopUntil = null; }
            if (stopUntil == null) {
                // NOT x inverts to x, so the primary expression replaces the whole unary node; any
                // other unary node is returned unchanged.
                if (node.UnaryOperatorList.Count > 0 && node.UnaryOperator(0) is t_StringNot) {
                    if (node.UnaryOperatorList.Count > 1) {
                        throw new InvalidOperationException("Don't know how to invert more than one unary operator");
                    }
                    n = node.PrimaryExpression;
                } else {
                    n = node;
                }
            }
            return n;
        }

        public override i_Comparison_S0 Enter(a_Comparison_S0 node) {
            if (stopUntil == null) { stopUntil = node; }
            return base.Enter(node);
        }
        public override i_Comparison_S0 Exit(a_Comparison_S0 node) {
            a_Comparison_S0 n = node;
            if (stopUntil == node) { stopUntil = null; }
            if (stopUntil == null) {
                // Only the operator changes: a = b becomes a <> b and a <> b becomes a = b,
                // reusing the right-hand operand.
                if (node.Comparison_S0_S0 is t_Equal) {
                    n = (a_Comparison_S0) analyzerHelper.CreateBinaryOperatorRHS(ABBSTConstants.NOTEQ, "<>", node.EquExpression);
                } else if (node.Comparison_S0_S0 is t_Noteq) {
                    n = (a_Comparison_S0) analyzerHelper.CreateBinaryOperatorRHS(ABBSTConstants.EQUAL, "=", node.EquExpression);
                }
                // The replacement takes the first value of the old node, and its operator node
                // takes the first value of the old operator.
                n.Values.Add(node.Values[0]);
                n.Comparison_S0_S0.AddValue(node.Comparison_S0_S0.Values[0]);
            }
            return base.Exit(n);
        }
        public override i_Comparison Exit(a_Comparison node) {
            // a = b = c has no inversion that swaps a single operator, so such chains are
            // rejected.
            if (node.Comparison_S0List.Count > 1) {
                throw new InvalidOperationException("Don't know how to invert more than one equality comparison operator");
            }
            return base.Exit(node);
        }
        public override i_EquExpression_S0 Enter(a_EquExpression_S0 node) {
            if (stopUntil == null) { stopUntil = node; }
            return base.Enter(node);
        }
        public override i_EquExpression_S0 Exit(a_EquExpression_S0 node) {
            a_EquExpression_S0 n = node;
            if (stopUntil == node) { stopUntil = null; }
            if (stopUntil == null) {
                // Each relational operator maps to its complement: x < 5 becomes x >= 5, and x <=
                // 5 becomes x > 5.
                if (node.ComparisonOperator is t_Less) {
                    n = (a_EquExpression_S0) analyzerHelper.CreateBinaryOperatorRHS(ABBSTConstants.GROREQ, ">=", node.AddExpression);
                } else if (node.ComparisonOperator is t_Lsoreq) {
                    n = (a_EquExpression_S0) analyzerHelper.CreateBinaryOperatorRHS(ABBSTConstants.GREATER, ">", node.AddExpression);
                } else if (node.ComparisonOperator is t_Greater) {
                    n = (a_EquExpression_S0) analyzerHelper.CreateBinaryOperatorRHS(ABBSTConstants.LSOREQ, "<=", node.AddExpression);
                } else if (node.ComparisonOperator is t_Groreq) {
                    n = (a_EquExpression_S0) analyzerHelper.CreateBinaryOperatorRHS(ABBSTConstants.LESS, "<", node.AddExpression);
                }
            }
            return base.Exit(n);
        }
        public override i_EquExpression Exit(a_EquExpression node) {
            if (node.EquExpression_S0List.Count > 1) {
                throw new InvalidOperationException("Don't know how to invert more than one inequality comparison operator");
            }
            return base.Exit(node);
        }
        public override i_Expression Exit(a_Expression node) {
            // Inside the operand of a comparison or NOT, the OR chain is kept as it is.
            if (stopUntil != null) { return base.Exit(node); }
            // Its terms were already inverted on exit, so NOT (a OR b) is rebuilt as an AND of
            // those inverted terms.
            i_Expression newN = analyzerHelper.CreateBinaryOperatorLHS(ABBSTConstants.STRING_AND, "AND", node.XorExpression);
            foreach (a_Expression_S0 andN in node.Expression_S0List) {
                analyzerHelper.AppendBinaryOperatorRHS(ABBSTConstants.STRING_AND, "AND", newN, andN.XorExpression);
            }
            return (i_Expression) base.Exit((INode) newN);
        }
        public override INode Exit(INode node) {
            INode n = node;
            // An AND chain outside any marked operand becomes an OR of its already inverted
            // comparisons: x < 1 AND y = 2 becomes (x >= 1 OR y <> 2).
            if (node is a_AndExpression && stopUntil == null) {
                a_AndExpression orN = (a_AndExpression) node;
                n = analyzerHelper.CreateBinaryOperatorLHS(ABBSTConstants.STRING_OR, "OR", orN.Comparison);

                foreach (a_AndExpression_S0 andN in orN.AndExpression_S0List) {
                    analyzerHelper.AppendBinaryOperatorRHS(ABBSTConstants.STRING_OR, "OR", (a_Expression) n, andN.Comparison);
                }
                // The disjunction may stand where a conjunction stood (a term of an OR), so it is
                // put in parentheses, carrying the conjunction's first value as built nodes do.
                n.Values.Add(orN.Values[0]);
                return analyzerHelper.Parenthesize(ABBSTConstants.STRING_AND, (i_FbdInput) n);
            }
            return base.Exit(n);
        }
    }
}
