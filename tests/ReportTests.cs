/*
 * Each test opens data/window/window.EXP in a MainForm, builds one report kind through
 * ReportFactory with the form as data provider, and compares the text with what the form lists.
 * Body reads the whole report, normalizes line endings, checks the title line and the blank line
 * after it, and returns the rest. xUnit makes a new instance for every test, so each test analyzes
 * the file afresh and Dispose then closes the form and the settings guard.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DRAVEVIO.SCA.Reporting;
using SCAGUI;
using Xunit;

namespace SCA.Tests
{
    /// <summary>
    /// The reports of a real analysis of data/window/window.EXP, with the window as their data
    /// provider.
    /// </summary>
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// The ManualCheck body is this line and nothing else, so it is the file's only
        /// manual-check finding.
        /// </summary>
        private const string Manual = "Manual 0300: FB_Count (B 8): When using WHILE, manual proof of loop termination is required.";

        private readonly UserSettingsGuard settings = new UserSettingsGuard();
        private readonly MainForm form = new MainForm(null);
        private readonly string path = WindowTests.Data("window.EXP");

        public ReportTests()
        {
            form.OpenFile(path);
        }

        public void Dispose()
        {
            form.Dispose();
            settings.Dispose();
        }

        /// <summary>
        /// The report's lines after its header line and the blank line that follows it.
        /// </summary>
        private List<string> Body(ReportType type, string name)
        {
            IReport report = ReportFactory.GetReport(type, form.CodeAnalyzer, form);
            // Turning CRLF into LF lets one Split serve either line ending. A final newline leaves
            // an empty last element, so "a\r\nb\r\n" gives ["a", "b", ""]; that is why several
            // expectations end in "".
            List<string> lines = report.Reader.ReadToEnd().Replace("\r\n", "\n").Split('\n').ToList();
            // The title ends with the file's last write time, converted with DateTime's default
            // formatting.
            Assert.Equal(name + " as of " + File.GetLastWriteTime(path), lines[0]);
            Assert.Equal("", lines[1]);
            return lines.Skip(2).ToList();
        }

        [Fact]
        public void MessageListReportsListTheFindingsOrOnlyTheManualItems()
        {
            Assert.Equal(form.getContentLines().Concat(new[] { "" }), Body(ReportType.ProblemList, "Message list for " + path));
            Assert.Equal(new[] { Manual, "" }, Body(ReportType.ManualCheck, "Manual check items for " + path));
        }

        [Fact]
        public void ContextReportsFollowEachFindingWithItsNumberedSourceLines()
        {
            string[] manualInContext =
            {
                Manual, "10\t  iCount : INT; (* count *)", "11\tEND_VAR", "12\tWHILE xRun DO",
                "13\t  iCount := iCount + 1;", "14\t  xRun := FALSE;", "",
            };
            Assert.Equal(manualInContext.Concat(new[] { "" }), Body(ReportType.ManualCheckInContext, "Manual check items in context for " + path));

            List<string> all = Body(ReportType.ProblemsInContext, "Messages in context for " + path);
            // Finding lines hold ": " but no tab, while numbered source lines always hold a tab.
            // This filter therefore gives back exactly the findings, in the form's order.
            Assert.Equal(form.getContentLines(), all.Where(line => line.Contains(": ") && !line.Contains("\t")));
            int manual = all.IndexOf(Manual);
            Assert.Equal(manualInContext, all.Skip(manual).Take(manualInContext.Length));
        }

        [Fact]
        public void SourceCodeReportsNumberHeaderAndBodyEachFromOne()
        {
            List<string> source = Body(ReportType.SourceCode, "Source code of " + path);
            Assert.Equal(new[] { "1\tFUNCTION_BLOCK FB_Count", "2\tVAR_INPUT" }, source.Take(2));
            int fbd = source.IndexOf("1\tPROGRAM P_FBD");
            // Numbering restarts at 1 for the declaration and again for the graphical body after
            // the blank line. Skip(fbd + 3) lands on the declaration's fourth line.
            Assert.Equal(new[] { "4\tEND_VAR", "", "1\t_FBD_BODY", "2\t_NETWORKS : 2" }, source.Skip(fbd + 3).Take(4));
            Assert.Contains("59\tEND_PROGRAM", source);

            List<string> withItems = Body(ReportType.SourceCodeWithProblems, "Source code of " + path + " with items ");
            // Here the WHILE line is numbered 1 within the body, while the context report numbers
            // it 12.
            Assert.Equal(new[] { Manual, "1\tWHILE xRun DO" }, withItems.Skip(withItems.IndexOf(Manual)).Take(2));
            Assert.Equal(new[] { "Error 0040: P_FBD (N 1): Global variables used must be declared using VAR_EXTERNAL (b).", "27\tb" },
                withItems.SkipWhile(line => !line.EndsWith("(b).")).Take(2));
            Assert.Equal(form.getContentLines(), withItems.Where(line => !line.Contains("\t") && line != ""));
        }

        [Fact]
        public void FinalReportIsMadeFromTheListedLines()
        {
            // Unlike the other reports, this one has no trailing empty line.
            Assert.Equal(form.getContentLines(), Body(ReportType.FinalReport, "Final report for " + path));
        }

        [Fact]
        public void FactoryRejectsTheInvalidTypeAndAMissingAnalyzer()
        {
            Assert.Throws<ArgumentException>(() => ReportFactory.GetReport(ReportType.Invalid, form.CodeAnalyzer, form));
            Assert.Throws<ArgumentNullException>(() => ReportFactory.GetReport(ReportType.ProblemList, null, form));
        }

        [Fact]
        public void SaveReportWritesTheReportToTheChosenFile()
        {
            // The Guid keeps the file name unique, and finally deletes the file even when the
            // assertion fails.
            string file = Path.Combine(Path.GetTempPath(), "SCA.Tests report " + Guid.NewGuid() + ".txt");
            try
            {
                form.SaveReport(ReportType.ManualCheck, file);
                Assert.Equal(ReportFactory.GetReport(ReportType.ManualCheck, form.CodeAnalyzer, form).Reader.ReadToEnd(), File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
