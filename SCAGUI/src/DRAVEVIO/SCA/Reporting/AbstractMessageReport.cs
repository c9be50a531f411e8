/*
 * Builds plain-text message reports for one analysed file. The base class writes a header with the
 * report name and the file's last-write time, then one text line for each message that passes the
 * subclass filter. Subclasses supply only the name and the filter: CompleteMessageListReport keeps
 * every message, while ManualCheckMessageListReport keeps only Manual problems. The caller's
 * message list is held by reference, so each read of Reader shows what the list holds at that
 * moment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CytaRel;

namespace DRAVEVIO.SCA.Reporting
{
    /// <summary>
    /// Base for reports that list messages: a header, then one line per message that IncludeMessage
    /// accepts, in list order.
    /// </summary>
    public abstract class AbstractMessageReport : IReport
    {
        /// <summary>
        /// Subclasses use this to build ReportName.
        /// </summary>
        protected readonly string FileName;
        private readonly List<RulesAnalyzerMessage> _messages;
        private readonly DateTime _fileLastWritten;

        /// <summary>
        /// Throws ArgumentNullException when fileName or messages is null. fileLastWritten is not
        /// checked, so DateTime.MinValue passes straight into the header.
        /// </summary>
        protected AbstractMessageReport(string fileName, DateTime fileLastWritten, List<RulesAnalyzerMessage> messages)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName", "Arguments must not be null");
            }
            if (messages == null)
            {
                throw new ArgumentNullException("messages", "Arguments must not be null");
            }

            FileName = fileName;
            _fileLastWritten = fileLastWritten;
            // The list is stored as given, not copied, so messages added or removed later appear
            // in the next report.
            _messages = messages;
        }

        /// <summary>
        /// The text is rebuilt on every get, so it reflects the message list as it is at that
        /// moment.
        /// </summary>
        public StringReader Reader
        {
            get { return new StringReader(GetReport()); }
        }

        /// <summary>
        /// This is the header title, read once per report build.
        /// </summary>
        public abstract string ReportName { get; }

        /// <summary>
        /// Called once for each message on each build; returning true keeps the message.
        /// </summary>
        protected abstract bool IncludeMessage(RulesAnalyzerMessage msg);

        private string GetReport()
        {
            StringBuilder report = new StringBuilder();

            // The header always comes first, so an empty list, or one where every message is
            // filtered out, still gives a report with its header.
            HeaderFormatter.Format(report, ReportName, _fileLastWritten);

            foreach (RulesAnalyzerMessage msg in _messages)
            {
                if (IncludeMessage(msg))
                {
                    AppendMessage(report, msg);
                }
            }

            return report.ToString();
        }

        /// <summary>
        /// Override this to change how a kept message is written. By default each message is
        /// written as msg.ToString() on its own line.
        /// </summary>
        protected virtual void AppendMessage(StringBuilder report, RulesAnalyzerMessage msg)
        {
            report.AppendLine((msg.ToString()));
        }
    }

    public class CompleteMessageListReport : AbstractMessageReport
    {
        public CompleteMessageListReport(string fileName, DateTime fileLastWritten, List<RulesAnalyzerMessage> messages) : base(fileName, fileLastWritten, messages)
        { }

        public override string ReportName
        {
            get { return string.Format("Message list for {0}", FileName); }
        }

        protected override bool IncludeMessage(RulesAnalyzerMessage msg)
        {
            // Every message passes, so the output mirrors the whole list in order.
            return true;
        }
    }

    public class ManualCheckMessageListReport : AbstractMessageReport
    {
        public ManualCheckMessageListReport(string fileName, DateTime fileLastWritten, List<RulesAnalyzerMessage> messages) : base(fileName, fileLastWritten, messages)
        { }

        public override string ReportName
        {
            get { return string.Format("Manual check items for {0}", FileName); }
        }

        protected override bool IncludeMessage(RulesAnalyzerMessage msg)
        {
            // Only messages whose problem is a Manual item are kept.
            return msg.problem is Manual;
        }
    }
}
