/*
 * Prints the same source blocks as the plain source report, but puts each line's analyzer messages
 * directly above that line. The constructor groups the messages by origAbsStartLine once and drops
 * style-level problems. PrintBlock then looks up each printed line in that grouping, so messages
 * on lines outside every block never appear.
 */
using System;
using System.Collections.Generic;
using System.Text;

using PerCederberg.Grammatica.Runtime;
using CytaRel;

namespace DRAVEVIO.SCA.Reporting
{

    public class SourceCodeWithItemsReport : AbstractSourceCodeReport
    {

        #region Fields

        /// <summary>
        /// Keyed by the one-based absolute line a message starts on; a line with no messages has no
        /// entry.
        /// </summary>
        private readonly Dictionary<int, List<RulesAnalyzerMessage>> _messagesByLine =
                new Dictionary<int, List<RulesAnalyzerMessage>>();

        #endregion

        #region Properties

        public override string ReportName
        {
            get { return string.Format("Source code of {0} with items ", FileName); }
        }

        #endregion

        #region Constructors

        public SourceCodeWithItemsReport(string fileName, DateTime fileLastWritten, string[] sourceLines,
            INode rootAstNode, List<RulesAnalyzerMessage> messages)
            : base(fileName, fileLastWritten, sourceLines, rootAstNode)
        {
            if (messages == null)
            {
                throw new ArgumentNullException("messages", "Arguments must not be null");
            }

            foreach (var message in messages)
            {
                if (message.problem.level != Severity.Style) // Do not show style issues
                {
                    List<RulesAnalyzerMessage> messagesOnLine;
                    if (!_messagesByLine.TryGetValue(message.origAbsStartLine, out messagesOnLine))
                    {
                        messagesOnLine = new List<RulesAnalyzerMessage>();
                    }
                    messagesOnLine.Add(message);
                    // The write-back only matters for a newly created list, since an existing one
                    // was already changed in place; messages on one line keep their input order.
                    _messagesByLine[message.origAbsStartLine] = messagesOnLine;
                }
            }
        }

        #endregion

        #region Private Methods

        protected override void PrintBlock(StringBuilder text, int startLine, int endLine)
        {
            for (var lineNr = startLine; lineNr <= endLine; lineNr++)
            {
                PrintMessages(text, lineNr);
                // The shown number counts from 1 within the block, but messages were looked up by
                // the absolute lineNr, so they still match lines deep in the file.
                text.AppendLine(string.Format("{0}\t{1}", lineNr - startLine + 1, SourceLines[lineNr - 1]));
            }
        }

        private void PrintMessages(StringBuilder text, int line)
        {
            if (!_messagesByLine.ContainsKey(line))
            {
                return;
            }

            foreach (var message in _messagesByLine[line])
            {
                text.AppendLine(message.ToString());
            }
        }

        #endregion

    }

}
