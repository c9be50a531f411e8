/*
 * Report kinds for ReportFactory; Invalid, the default zero value, has no case there and throws.
 */
namespace DRAVEVIO.SCA.Reporting
{
    public enum ReportType : byte
    {
        Invalid = 0,
        ProblemList,
        ProblemsInContext,
        ManualCheck,
        ManualCheckInContext,
        SourceCode,
        SourceCodeWithProblems,
        FinalReport
    }
}
