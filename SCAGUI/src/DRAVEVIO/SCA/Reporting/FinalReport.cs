/*
 * Builds the final plain-text report. The constructor checks its arguments and renders the whole
 * text once into _reportText: a header with the report name and file timestamp, followed by the
 * caller's lines.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace DRAVEVIO.SCA.Reporting
{
    public class FinalReport : IReport
    {
        private readonly string _reportName;
        private readonly string _reportText;

        public FinalReport(string fileName, DateTime fileLastWritten, List<string> listBoxContent)
        {
            if (fileName == null)
            {
                throw new ArgumentNullException("fileName", "Arguments must not be null");
            }
            if (listBoxContent == null)
            {
                throw new ArgumentNullException("listBoxContent", "Arguments must not be null");
            }

            _reportName = string.Format("Final report for {0}", fileName);
            // ReportName is read here, so _reportName must already be set on the line above.
            _reportText = GetReport(ReportName, fileLastWritten, listBoxContent);
        }

        public StringReader Reader
        {
            // A new reader per call, so each read starts at the beginning of the text.
            get { return new StringReader(_reportText); }
        }

        public string ReportName
        {
            get { return _reportName; }
        }

        private static string GetReport(string reportName, DateTime fileLastWritten, List<string> listBoxContent)
        {
            string reportNameWithModificationDate = string.Format("{0} as of {1}\r\n",
                                                                   reportName,
                                                                   fileLastWritten);

            // Inserts into the caller's own list, which gains the header as its first item. With
            // lines a and b the text is header, empty line, a, b, because the header's trailing
            // \r\n and the join separator together leave a blank line.
            listBoxContent.Insert(0, reportNameWithModificationDate);

            return string.Join("\r\n", listBoxContent.ToArray());
        }
    }
}
