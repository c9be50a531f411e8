/*
 * Appends a report header to a StringBuilder: the report name with the file's last write time,
 * then an empty line. AppendLine uses the environment's line break, not a fixed \r\n.
 */
using System;
using System.Text;

namespace DRAVEVIO.SCA.Reporting
{
    public static class HeaderFormatter
    {
        public static void Format(StringBuilder text, string reportName, DateTime fileLastWritten)
        {
            string reportNameWithModificationDate = string.Format("{0} as of {1}",
                                                                  reportName,
                                                                  fileLastWritten);

            text.AppendLine(reportNameWithModificationDate);
            text.AppendLine();
        }
    }
}
