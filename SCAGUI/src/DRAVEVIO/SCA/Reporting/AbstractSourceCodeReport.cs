using System;
using System.IO;
using System.Text;

using PerCederberg.Grammatica.Runtime;

namespace DRAVEVIO.SCA.Reporting
{

    public abstract class AbstractSourceCodeReport : IReport
    {

        #region Fields

        protected readonly string FileName;
        protected readonly string[] SourceLines;
        private readonly DateTime _fileLastWritten;
        private readonly INode _rootAstNode;

        #endregion

        #region Properties

        public abstract string ReportName { get; }

        #endregion

        #region Constructors

        protected AbstractSourceCodeReport(string fileName, DateTime fileLastWritten,
            string[] sourceLines, INode rootAstNode)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName", "Arguments must not be null");
            }
            if (sourceLines == null)
            {
                throw new ArgumentNullException("sourceLines", "Arguments must not be null");
            }
            if (rootAstNode == null)
            {
                throw new ArgumentNullException("rootASTNode", "Arguments must not be null");
            }

            FileName = fileName;
            _fileLastWritten = fileLastWritten;
            SourceLines = sourceLines;
            _rootAstNode = rootAstNode;
        }

        #endregion

        #region Public Methods and Abstract

        public StringReader Reader
        {
            get { return new StringReader(GetReport()); }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the whole report on every call, so each Reader sees the current text; only
        /// top-level Production children are listed, in tree order, and tokens directly under the
        /// root are skipped.
        /// </summary>
        private string GetReport()
        {
            StringBuilder text = new StringBuilder();
            HeaderFormatter.Format(text, ReportName, _fileLastWritten);

            foreach (INode node in _rootAstNode.Children)
            {
                var astNode = node as Production;
                if (astNode != null)
                {
                    FormatAstNode(text, astNode);
                }
            }

            return text.ToString();
        }

        private void FormatAstNode(StringBuilder text, Production astNode)
        {
            // Only the listed production ids are printed; any other top-level production is left
            // out of the report entirely.
            switch (astNode.GetId())
            {
                case 2006:
                case 2016:
                case 2052:
                    PrintCompleteNode(text, astNode);
                    break;
                case 2045:
                case 2049:
                case 2051:
                    {
                        // Header and body are printed as two blocks, so each block restarts its
                        // own line numbering at 1.
                        this.PrintPouHeader(text, astNode);
                        this.PrintPouBody(text, astNode);
                        break;
                    }
            }
        }

        private void PrintPouHeader(StringBuilder text, Production astNode)
        {
            // Takes the third child from the end (the fourth for a graphical body) as the
            // arguments part; assumes these productions always have at least three children.
            var argumentsPart = astNode.GetChildAt(astNode.GetChildCount() - (IsGraphical(astNode) ? 4 : 3));
            PrintBlock(text, astNode.StartLine, argumentsPart.EndLine);
            text.AppendLine();
        }

        private void PrintPouBody(StringBuilder text, Production astNode)
        {
            // The body block starts at the second-to-last child (a graphical body right after the
            // header) and runs to the end of the whole production.
            var bodyPart = astNode.GetChildAt(astNode.GetChildCount() - 2);
            int bodyStart = IsGraphical(astNode) ? astNode.GetChildAt(astNode.GetChildCount() - 4).EndLine + 1 : bodyPart.StartLine;
            PrintBlock(text, bodyStart, astNode.EndLine);
            text.AppendLine();
            text.AppendLine();
        }

        /// <summary>
        /// The FBD and LD to ST passes put a declaration block of their own before the statements
        /// of a graphical body, so its header ends one child earlier and its body follows it, as
        /// RulesAnalyzerMessage.update counts.
        /// </summary>
        private static bool IsGraphical(INode pou)
        {
            return pou.Values.Count > 0 && (pou.Values[0] is CytaRel.Nodes.t_FbdStart || pou.Values[0] is CytaRel.Nodes.t_LdStart);
        }

        private void PrintCompleteNode(StringBuilder text, Production astNode)
        {
            PrintBlock(text, astNode.StartLine, astNode.EndLine);
            text.AppendLine();
            text.AppendLine();
        }

        /// <summary>
        /// startLine and endLine are 1-based and inclusive, taken straight from parser positions
        /// into SourceLines.
        /// </summary>
        protected abstract void PrintBlock(StringBuilder text, int startLine, int endLine);

        #endregion

    }

}
