/*
 * Comparers that order analyzer messages for sorting; each subclass compares its own keys first
 * and, on a tie, falls back to the base comparison by message number, so messages with equal keys
 * still come out in a fixed order.
 */
using System;
namespace CytaRel
{
	internal class CompareStableBase : System.Collections.Generic.IComparer<RulesAnalyzerMessage>
	{
		public virtual int Compare(RulesAnalyzerMessage m1, RulesAnalyzerMessage m2)
		{
			// Ascending by message number; every subclass uses this as its final tie-breaker.
			if (m1.number < m2.number) {
				return -1;
			}
			if (m1.number > m2.number) {
				return 1;
			}
			return 0;
		}
	}

	internal class CompareByLocation : CompareStableBase
	{
		public override int Compare(RulesAnalyzerMessage m1, RulesAnalyzerMessage m2)
		{
			if (m1.origAbsStartLine < m2.origAbsStartLine) {
				return -1;
			}
			if (m1.origAbsStartLine > m2.origAbsStartLine) {
				return 1;
			}

			if (m1.origStartColumn < m2.origStartColumn) {
				return -1;
			}
			if (m1.origStartColumn > m2.origStartColumn) {
				return 1;
			}

			return base.Compare(m1, m2);
		}
	}

	internal class CompareByProblemNumber : CompareStableBase
	{
		public override int Compare(RulesAnalyzerMessage m1, RulesAnalyzerMessage m2)
		{
			int x = m1.origProblem.number.CompareTo(m2.origProblem.number);
			if (x != 0) {
				return x;
			}
			return base.Compare(m1, m2);
		}
	}

	internal class CompareBySeverity : CompareStableBase
	{
		public override int Compare(RulesAnalyzerMessage m1, RulesAnalyzerMessage m2)
		{
			// Higher level sorts first, so a level 3 message comes before a level 1 message.
			if (m1.origProblem.level > m2.origProblem.level) {
				return -1;
			}
			if (m1.origProblem.level < m2.origProblem.level) {
				return 1;
			}
			return base.Compare(m1, m2);
		}
	}
}
