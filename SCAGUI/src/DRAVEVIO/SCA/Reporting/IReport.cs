/*
 * Contract for a generated report: its display name and a reader over its text.
 */
using System.IO;

namespace DRAVEVIO.SCA.Reporting
{
    public interface IReport
    {
        StringReader Reader { get; }

        string ReportName { get; }
    }
}
