/*
 * Supplies report input: plain content lines, analyzer messages and whether an exception occurred.
 */
using System.Collections.Generic;
using CytaRel;

namespace DRAVEVIO.SCA.Reporting
{
    public interface IReportDataProvider
    {
        List<string> getContentLines();

        bool HasException { get; }

        List<RulesAnalyzerMessage> Messages { get; }
    }
}
