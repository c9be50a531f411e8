using System.Linq;
using CytaRel;
using SCAGUI.Analysis;
using Xunit;

namespace SCA.Tests
{
    public class AnalysisTests
    {
        [Fact]
        public void ShowOnlyErrorsDisablesEveryWarning()
        {
            var display = new RecordingDisplay();
            new SourceCodeAnalyzer(display, display, new AnalysisSettings { ShowOnlyErrors = true });
            Assert.All(Problem.problems.Values.OfType<Warning>(), p => Assert.False(p.enabled));
            new SourceCodeAnalyzer(display, display, new AnalysisSettings { ShowOnlyErrors = false });
            Assert.All(Problem.problems.Values.OfType<Warning>(), p => Assert.True(p.enabled));
        }
    }
}
