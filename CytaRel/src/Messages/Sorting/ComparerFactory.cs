/*
 * Hands out one of three comparers for analyzer messages, chosen by a SortOrder value. Each
 * comparer orders by its own keys and, when those tie, defers to a shared base that compares
 * message numbers. As a result, two messages compare equal only when their numbers match.
 */
using System;
using System.Collections.Generic;

namespace CytaRel.Messages.Sorting {
    // Summary:
    // Sorting may be unstable, so the ordering of items that compare equal
    // would be undefined. We get around that by taking the message number
    // as the final criteria to define the ordering.
    public static class ComparerFactory {
        /// <summary>
        /// Returns a new comparer instance on every call. Any SortOrder other than the three
        /// handled cases raises a plain Exception.
        /// </summary>
        public static IComparer<RulesAnalyzerMessage> GetComparer(SortOrder order) {
            SortOrder t = order;

            switch (t) {
                case SortOrder.Location:{
                    CompareByLocation l = new CompareByLocation();
                    return l;
                }
               case  SortOrder.ProblemNumber:{
                    CompareByProblemNumber l = new CompareByProblemNumber();
                    return l;
                }
               case  SortOrder.Severity:{
                    CompareBySeverity l = new CompareBySeverity();
                    return l;
                }


                default: throw new Exception("impossible sort order");
            }
        }

        /// <summary>
        /// Orders ascending by message number, and the subclasses call it last to settle ties on
        /// their own keys. Neither message may be null, because fields are read without checks.
        /// </summary>
        internal class CompareStableBase : IComparer<RulesAnalyzerMessage> {
            public virtual int Compare(RulesAnalyzerMessage m1, RulesAnalyzerMessage m2) {
                if (m1.number < m2.number)
                    return -1;

                if (m1.number > m2.number)
                    return 1;

                return 0;
            }
        }

        internal class CompareByLocation : CompareStableBase {
            public override int Compare(RulesAnalyzerMessage m1, RulesAnalyzerMessage m2) {

                if (m1.origAbsStartLine < m2.origAbsStartLine)
                    return -1;

                if (m1.origAbsStartLine > m2.origAbsStartLine)
                    return 1;

                if (m1. origStartColumn < m2 .origStartColumn)
                    return -1;

                if (m1. origStartColumn > m2 .origStartColumn)
                    return 1;

                return base.Compare(m1, m2);
            }
        }

        internal class CompareByProblemNumber : CompareStableBase {
            public override int Compare(RulesAnalyzerMessage m1, RulesAnalyzerMessage m2) {
                // Sorts ascending by the originating problem's number, using that number's own
                // CompareTo.
                int res = m1.origProblem.number.CompareTo(m2.origProblem.number);

                if (res != 0)
                    return res;

                return base.Compare(m1, m2);
            }
        }

        internal class CompareBySeverity : CompareStableBase {
            public override int Compare(RulesAnalyzerMessage m1, RulesAnalyzerMessage m2) {
                // Sorts descending by the problem level cast to int, so a message at level 3 comes
                // before one at level 1.
                if ((int)m1.origProblem.level > (int)m2.origProblem.level)
                    return -1;

                if ((int)m1.origProblem.level < (int)m2.origProblem.level)
                    return 1;

                return base.Compare(m1, m2);
            }
        }
    }
}
