/*
 * Writes each included message followed by the numbered source lines near where it starts. The
 * abstract base keeps the file's lines and overrides AppendMessage to add that window after the
 * base output. The two subclasses only name the report and decide which messages it includes: all
 * of them, or only those whose problem is Manual.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CytaRel;

namespace DRAVEVIO.SCA.Reporting
{
    /// <summary>
    /// Base for reports that list messages in context: each message line is followed by the
    /// source lines around the line it starts on, numbered with their absolute line numbers, and a
    /// blank line.
    /// </summary>
    public abstract class AbstractContextReport : AbstractMessageReport
    {
        /// <summary>
        /// Source lines shown before and after the line of a message.
        /// </summary>
        private const int ContextLines = 2;

        private readonly string[] _sourceLines;

        protected AbstractContextReport(string fileName, DateTime fileLastWritten, List<RulesAnalyzerMessage> messages, string[] sourceLines)
            : base(fileName, fileLastWritten, messages)
        {
            if (sourceLines == null)
            {
                throw new ArgumentNullException("sourceLines", "Arguments must not be null");
            }
            _sourceLines = sourceLines;
        }

        protected override void AppendMessage(StringBuilder report, RulesAnalyzerMessage msg)
        {
            base.AppendMessage(report, msg);
            int first = Math.Max(1, msg.origAbsStartLine - ContextLines);
            int last = Math.Min(_sourceLines.Length, msg.origAbsStartLine + ContextLines);
            for (int lineNr = first; lineNr <= last; lineNr++)
            {
                // Line numbers are 1-based, hence index lineNr - 1. A start line past the end
                // gives first > last, so no lines are printed.
                report.AppendLine(string.Format("{0}\t{1}", lineNr, _sourceLines[lineNr - 1]));
            }
            report.AppendLine();
        }
    }

    public class CompleteContextReport : AbstractContextReport
    {
        public CompleteContextReport(string fileName, DateTime fileLastWritten, List<RulesAnalyzerMessage> messages, string[] sourceLines)
            : base(fileName, fileLastWritten, messages, sourceLines)
        { }

        public override string ReportName
        {
            get { return string.Format("Messages in context for {0}", FileName); }
        }

        protected override bool IncludeMessage(RulesAnalyzerMessage msg)
        {
            return true;
        }
    }

    public class ManualCheckContextReport : AbstractContextReport
    {
        public ManualCheckContextReport(string fileName, DateTime fileLastWritten, List<RulesAnalyzerMessage> messages, string[] sourceLines)
            : base(fileName, fileLastWritten, messages, sourceLines)
        { }

        public override string ReportName
        {
            get { return string.Format("Manual check items in context for {0}", FileName); }
        }

        protected override bool IncludeMessage(RulesAnalyzerMessage msg)
        {
            // Only messages whose problem is of type Manual are listed.
            return msg.problem is Manual;
        }
    }
}
