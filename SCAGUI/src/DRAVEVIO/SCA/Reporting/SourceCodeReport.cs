/*
 * Prints each source block that the base report picks out as numbered lines, with no analyzer
 * messages, under a title that names the file.
 */
using System;
using System.Text;

using PerCederberg.Grammatica.Runtime;

namespace DRAVEVIO.SCA.Reporting
{

    public class SourceCodeReport : AbstractSourceCodeReport
    {

        #region Properties

        public override string ReportName
        {
            get { return string.Format("Source code of {0}", FileName); }
        }

        #endregion

        #region Constructors

        public SourceCodeReport(string fileName, DateTime fileLastWritten, string[] sourceLines, INode rootAstNode)
            : base(fileName, fileLastWritten, sourceLines, rootAstNode)
        {
        }

        #endregion

        #region Private Methods

        protected override void PrintBlock(StringBuilder text, int startLine, int endLine)
        {
            for (var i = startLine; i <= endLine; i++)
            {
                // Numbering restarts at 1 for every block, while the one-based line number indexes
                // the zero-based SourceLines; for startLine 10 the first row reads "1" followed by
                // SourceLines[9].
                text.AppendLine(string.Format("{0}\t{1}", i - startLine + 1, SourceLines[i - 1]));
            }
        }

        #endregion

    }

}
