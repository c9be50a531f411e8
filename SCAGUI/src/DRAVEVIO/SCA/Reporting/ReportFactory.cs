/*
 * Picks and builds the report for a ReportType. File path and last write time come from the
 * analyzer. Messages or content lines come from the provider, and source lines and tree come from
 * the analyzer.
 */
using System;
using CytaRel;
using SCAGUI.Analysis;

namespace DRAVEVIO.SCA.Reporting
{
    public static class ReportFactory
    {
        public static IReport GetReport(ReportType reportType, SourceCodeAnalyzer analyzer, IReportDataProvider displayManager)
        {
            // Both arguments are checked before the switch, so a null argument throws
            // ArgumentNullException even for an unknown report type.
            if (analyzer == null)
            {
                throw new ArgumentNullException("analyzer", "can't create report without a valid analyzer");
            }
            if (displayManager == null)
            {
                throw new ArgumentNullException("displayManager", "can't create report without a valid display manager");
            }

            switch (reportType)
            {
                case ReportType.ProblemList:
                    return new CompleteMessageListReport(analyzer.FilePath, analyzer.FileLastWritten, displayManager.Messages);
                case ReportType.ManualCheck:
                    return new ManualCheckMessageListReport(analyzer.FilePath, analyzer.FileLastWritten, displayManager.Messages);
                case ReportType.ProblemsInContext:
                    return new CompleteContextReport(analyzer.FilePath, analyzer.FileLastWritten, displayManager.Messages, analyzer.SourceCode);
                case ReportType.ManualCheckInContext:
                    return new ManualCheckContextReport(analyzer.FilePath, analyzer.FileLastWritten, displayManager.Messages, analyzer.SourceCode);
                case ReportType.SourceCode:
                    return new SourceCodeReport(analyzer.FilePath, analyzer.FileLastWritten, analyzer.SourceCode, analyzer.RootASTNode);
                case ReportType.SourceCodeWithProblems:
                    return new SourceCodeWithItemsReport(analyzer.FilePath, analyzer.FileLastWritten, analyzer.SourceCode, analyzer.RootASTNode, displayManager.Messages);
                case ReportType.FinalReport:
                    // FinalReport inserts its header at the start of the list returned here.
                    return new FinalReport(analyzer.FilePath, analyzer.FileLastWritten, displayManager.getContentLines());
                default:
                    // Reached for ReportType.Invalid and for any byte value cast to the enum that
                    // has no case above.
                    throw new ArgumentException("unknown report type");
            }
        }
    }
}
