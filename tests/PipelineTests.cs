using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CytaRel;
using CytaRel.Messages.Sorting;
using PerCederberg.Grammatica.Runtime;
using SCAGUI.Analysis;
using Xunit;

namespace SCA.Tests
{
    /// <summary>
    /// Runs the whole analysis (SourceCodeAnalyzer.Analyze) on the inputs in data/pipeline, one
    /// pass at a time, and checks the message model the passes report through. A finding is
    /// written "id@absStartLine"; lines are those of the .EXP file.
    /// </summary>
    public class PipelineTests : IDisposable
    {
        private static readonly string AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        private static readonly string DataPath = Path.Combine(AppPath, "data", "pipeline");

        // Problem.enabled, the message cap and the user settings are global: each test gets them back.
        private readonly Dictionary<Problem, bool> enabled = Problem.problems.Values.ToDictionary(p => p, p => p.enabled);
        private readonly int cap = ABBSTAnalyzer.MAX_NO_OF_MESSAGES;
        private readonly bool exclude = ExcludeGeneratedFunctions;

        public void Dispose()
        {
            foreach (KeyValuePair<Problem, bool> p in enabled)
            {
                p.Key.enabled = p.Value;
            }
            ABBSTAnalyzer.MAX_NO_OF_MESSAGES = cap;
            ExcludeGeneratedFunctions = exclude;
        }

        // UserSettings is internal to SCAGUI.
        private static readonly object UserSettings =
            typeof(SourceCodeAnalyzer).Assembly.GetType("SCAGUI.UserSettings").GetProperty("Default").GetValue(null);

        private static bool ExcludeGeneratedFunctions
        {
            get { return (bool)UserSettings.GetType().GetProperty("excludeGeneratedFunctions").GetValue(UserSettings); }
            set { UserSettings.GetType().GetProperty("excludeGeneratedFunctions").SetValue(UserSettings, value); }
        }

        private sealed class Run
        {
            public SourceCodeAnalyzer Analyzer;
            public RecordingDisplay Display = new RecordingDisplay();
            public List<RulesAnalyzerMessage> Messages = new List<RulesAnalyzerMessage>();
            public int Loc;

            public string[] Found(Func<RulesAnalyzerMessage, bool> which = null)
            {
                return Messages.Where(which ?? (m => true)).Select(m => m.problem.id + "@" + m.absStartLine).ToArray();
            }

            public RulesAnalyzerMessage First(string id)
            {
                return Messages.First(m => m.problem.id == id);
            }
        }

        private static Run Analyze(string file, bool showOnlyErrors = false)
        {
            Run run = new Run();
            run.Analyzer = new SourceCodeAnalyzer(run.Display, run.Display,
                new AnalysisSettings { ApplicationPath = AppPath, ShowOnlyErrors = showOnlyErrors });
            run.Loc = run.Analyzer.Analyze(Path.Combine(DataPath, file), run.Messages);
            return run;
        }

        private static string Name(INode topLevel)
        {
            return ((Token)topLevel[1]).GetImage();
        }

        // Tokenizer: a line over 150 characters gives one E0346 for the whole line, unless it is a
        // network comment (_COMMENT two tokens back).
        [Fact]
        public void ParserReportsOverlongLinesButNotNetworkComments()
        {
            Run run = Analyze("longline.EXP");

            Assert.Equal(new[] { "E0346@5" }, run.Found(m => m.problem.id == "E0346"));
            RulesAnalyzerMessage e0346 = run.First("E0346");
            Assert.Equal(new[] { 0, 6, 0 }, new[] { e0346.startColumn, e0346.absEndLine, e0346.endColumn });
            Assert.Equal("PLong", e0346.topLevelName);
        }

        // Compactor: with excludeGeneratedFunctions the six generated PROFIsafe functions are
        // dropped before the UI tree is built and before any rule sees them.
        [Fact]
        public void CompactorDropsGeneratedFunctionsOnlyWhenTheSettingIsOn()
        {
            string[] all = { "CallbackInit", "CallbackReadInputs", "CallbackWriteOutputs", "InitPROFIsafe",
                             "ReadPROFIsafeInputs", "WritePROFIsafeOutputs", "Kept" };

            ExcludeGeneratedFunctions = true;
            Run on = Analyze("generated.EXP");
            Assert.Equal(new[] { "Kept" }, on.Display.TopLevel.Select(Name));
            Assert.Equal(new[] { "S0006@39", "W0050@41" }, on.Found());

            ExcludeGeneratedFunctions = false;
            Run off = Analyze("generated.EXP");
            Assert.Equal(all, off.Display.TopLevel.Select(Name));
            Assert.Equal(new[] { 3, 9, 15, 21, 27, 33, 39 }, off.Messages.Where(m => m.problem.id == "S0006").Select(m => m.absStartLine));
        }

        // Collector: a duplicate name in a POU, in a struct and at top level gives S0007 plus an
        // R0001 on the entry that already holds the name; an L address gives S0004.
        [Fact]
        public void CollectorReportsDuplicatesWithTheirPreviousOccurrenceAndUnexpectedAddresses()
        {
            Run run = Analyze("duplicates.EXP");

            Assert.Equal(new[] { "S0007@4", "R0001@3", "S0004@5", "S0007@12", "R0001@11", "S0007@15", "R0001@1" },
                run.Found(m => m.problem is SystemError || m.problem is Remark));
            RulesAnalyzerMessage reference = run.Messages[1];
            Assert.Equal(new[] { 4, 2 }, new[] { reference.origAbsStartLine, reference.origStartColumn });
            Assert.Equal("S0007", reference.origProblem.id);
            Assert.Equal("Remark 0001: TDup (2): Previous occurrence", run.Messages[4].ToString());
        }

        // Collector: a LIBRARY line naming an absent definition gives S0005; the standard
        // definition is always loaded, so a TON instance and its output are known.
        [Fact]
        public void CollectorReportsAMissingLibraryAndLoadsTheStandardOne()
        {
            Run run = Analyze("library.EXP");

            Assert.Equal(new[] { "S0005@0", "W0190@20" }, run.Found());
            Assert.Equal(@"System_Error 0005: Library definition for library C:\Libraries\Missing.lib not found at "
                + AppPath + @"\Library definitions\missing.libdef", run.First("S0005").ToString());
        }

        // FBD and LD bodies become ST and are checked like ST; findings point into the diagram
        // (graphical location and network number).
        [Theory]
        [InlineData("fbd.EXP", "PFbd", 49, 46)]
        [InlineData("ld.EXP", "PLd", 39, 32)]
        public void GraphicalBodiesAreTransformedAndChecked(string file, string pou, int undeclaredLine, int conversionLine)
        {
            Run run = Analyze(file);

            Assert.Equal(new[] { "E0040@" + undeclaredLine, "E0260@" + conversionLine }, run.Found());
            RulesAnalyzerMessage e0040 = run.First("E0040");
            Assert.True(e0040.bodyIsGraphical);
            Assert.Equal(undeclaredLine, e0040.graphicalLocation.StartLine);
            Assert.StartsWith("Error 0040: " + pou + " (N 2): ", e0040.ToString());
            Assert.StartsWith("Error 0260: " + pou + " (N 2): ", run.First("E0260").ToString());
        }

        // JumpRulesAnalyzer: a forward jump out of a backward jump's span gives E0313 on the
        // backward jump; two forward jumps that stay inside the span (to one label) give none.
        [Fact]
        public void JumpRulesAnalyzerReportsABackwardJumpCrossedByAForwardJump()
        {
            Run run = Analyze("jumps.EXP");

            Assert.Equal(new[] { "E0313@42" }, run.Found(m => m.problem.id == "E0313"));
            RulesAnalyzerMessage e0313 = run.First("E0313");
            Assert.Equal("PCross", e0313.topLevelName);
            Assert.Equal(3, e0313.networkNumber);
        }

        // ConditionalTransformer: overlapping conditional forward jumps cannot nest as IFs (E0312
        // on the later jump); properly nested ones can.
        [Fact]
        public void ConditionalTransformerReportsOverlappingForwardJumps()
        {
            Run run = Analyze("jumps.EXP");

            Assert.Equal(new[] { "E0312@171" }, run.Found(m => m.problem.id == "E0312"));
            RulesAnalyzerMessage e0312 = run.First("E0312");
            Assert.Equal("POverlap", e0312.topLevelName);
            Assert.Equal(2, e0312.networkNumber);
        }

        // ConditionalTransformer: the inverted condition of an LD jump whose rung ORs an AND
        // keeps the inverted AND (now an OR) in parentheses, so the tree stays well typed.
        [Fact]
        public void ConditionalTransformerParenthesizesAnInvertedConjunction()
        {
            Run run = Analyze("ldjump.EXP");

            Assert.True(run.Analyzer.IsValid);
            Assert.Contains("IF(x OR y)AND z THEN;END_IF;_label_:='done';", new PrintAnalyzer().Print(run.Analyzer.RootASTNode));
        }

        // ConditionalTransformer: the IFs of jumps whose labels never come close at the end of
        // the POU, each inside the one before; a jump on NOT (a OR b) leaves the skipped networks
        // under a OR b.
        [Fact]
        public void ConditionalTransformerClosesUnreachedJumpsAtTheEndAndInvertsANegatedDisjunction()
        {
            string st = new PrintAnalyzer().Print(Analyze("jumps.EXP").Analyzer.RootASTNode);

            Assert.Contains("_comment2:='';IF b THEN _comment3:='';", st);
            Assert.Contains("END_IF;END_IF;END_PROGRAM PROGRAM PNotOr", st);
            Assert.Contains("IF(a OR b)THEN;END_IF;_label_:='done';", st);
        }

        // Jump labels in any case: the label statement takes the lower-cased name as the jump
        // does, so overlapping jumps give E0312 in their POU and a single jump's IF closes at
        // its label.
        [Fact]
        public void ConditionalTransformerMatchesJumpsAndLabelsWhateverTheirCase()
        {
            Run run = Analyze("labelcase.EXP");

            Assert.True(run.Analyzer.IsValid);
            Assert.Equal("P_Overlap", run.First("E0312").topLevelName);
            Assert.Contains("END_IF;_label_:='endlabel';", new PrintAnalyzer().Print(run.Analyzer.RootASTNode));
        }

        // TypeAnnotator: a type that no declaration or library defines gives S0006 once, on the
        // type name.
        [Fact]
        public void TypeAnnotatorReportsAnUnknownTypeOnce()
        {
            Run run = Analyze("unknowntype.EXP");

            Assert.Equal(new[] { "S0006@3", "E0260@6" }, run.Found());
            Assert.Equal("System_Error 0006: PUnknown (H 2): No definition found for symbol NoSuchType - did you export without library references?",
                run.First("S0006").ToString());
        }

        // TypeAnnotator: a field, an array element or a dereference of a named type is typed
        // with the expanded type, as a plain variable is, so only the real mismatch gives E0260.
        [Fact]
        public void TypeAnnotatorExpandsTheNamedTypeThatTheLastStepYields()
        {
            Run run = Analyze("namedtypes.EXP");

            Assert.Equal(new[] { "E0260@37" }, run.Found(m => m.problem.id == "E0260"));
        }

        // ShowOnlyErrors: S0001 comes first, warnings and the remarks on them are left out, errors stay.
        [Fact]
        public void ShowOnlyErrorsPutsS0001FirstAndLeavesOutWarnings()
        {
            Run run = Analyze("longline.EXP", showOnlyErrors: true);

            Assert.Equal(new[] { "S0001@0", "E0346@5", "E0220a@5", "E0220b@5" }, run.Found());
        }

        // Analyze returns the LOC, keeps the file, its lines and the final tree, and hands the
        // compacted top level to the UI; a syntax error throws and leaves nothing behind.
        [Fact]
        public void AnalyzeKeepsItsResultsAndASyntaxErrorClearsThem()
        {
            Run run = Analyze("library.EXP");
            SourceCodeAnalyzer analyzer = run.Analyzer;

            Assert.Equal(21, run.Loc);
            Assert.True(analyzer.IsValid);
            Assert.Equal(Path.Combine(DataPath, "library.EXP"), analyzer.FilePath);
            Assert.Equal(22, analyzer.SourceCode.Length);
            Assert.Equal("PROGRAM PLib", analyzer.SourceCode[13]);
            Assert.Equal(2001, analyzer.RootASTNode.Id);
            // Compacted: no TopLevelElement wrappers, the global variables gathered in a list at the end.
            List<int> ids = run.Display.TopLevel.Select(n => n.Id).ToList();
            Assert.Equal(new[] { 2003, 2051, 2006 }, ids.Where(id => id != 2004));
            Assert.Equal(4, ids.Count(id => id == 2004));
            Assert.Equal("PLib", Name(run.Display.TopLevel.Single(n => n.Id == 2051)));

            Assert.Throws<ParseException>(() => analyzer.Analyze(Path.Combine(DataPath, "syntaxerror.EXP"), new List<RulesAnalyzerMessage>()));
            Assert.False(analyzer.IsValid);
            Assert.Null(analyzer.RootASTNode);
            Assert.Empty(run.Display.TopLevel);
        }

        // The three sort orders on real findings; references (R0001) keep the place, number and
        // severity of the finding they belong to, and ties go by message number.
        [Fact]
        public void ComparerFactorySortsFindingsByLocationProblemNumberAndSeverity()
        {
            Run run = Analyze("duplicates.EXP");
            List<RulesAnalyzerMessage> list = run.Messages;

            list.Sort(ComparerFactory.GetComparer(SortOrder.Location));
            Assert.Equal(new[] { "S0007@4", "R0001@3", "E0110c@5", "S0004@5", "E0140@5", "W0050@7",
                                 "S0007@12", "R0001@11", "S0007@15", "R0001@1", "W0050@19" }, run.Found());

            list.Sort(ComparerFactory.GetComparer(SortOrder.ProblemNumber));
            Assert.Equal(new[] { "S0004@5", "S0007@4", "R0001@3", "S0007@12", "R0001@11", "S0007@15", "R0001@1",
                                 "W0050@7", "W0050@19", "E0110c@5", "E0140@5" }, run.Found());

            list.Sort(ComparerFactory.GetComparer(SortOrder.Severity));
            Assert.Equal(new[] { "S0007@4", "R0001@3", "S0004@5", "S0007@12", "R0001@11", "S0007@15", "R0001@1",
                                 "E0140@5", "E0110c@5", "W0050@7", "W0050@19" }, run.Found());
        }

        private static readonly Token NodeA = new Token(null, "a", 7, 3);
        private static readonly Token NodeB = new Token(null, "b", 8, 3);

        // Each add method of ABBSTAnalyzer, applied with the given id.
        private static readonly Dictionary<string, Action<ABBSTAnalyzer, string, Token>> AddMethods =
            new Dictionary<string, Action<ABBSTAnalyzer, string, Token>>
            {
                { "addUniqueMessage(id, data)", (a, id, n) => a.addUniqueMessage(id, new object[] { n.Image, n.StartLine }) },
                { "addMessage(id, node, data)", (a, id, n) => a.addMessage(id, n, n.Image) },
                { "addUniqueMessage(id, line, node)", (a, id, n) => a.addUniqueMessage(id, n.StartLine, n) },
                { "addUniqueLineMessage(id, line, node)", (a, id, n) => a.addUniqueLineMessage(id, n.StartLine, n) },
                { "addUniqueMessage(id, node)", (a, id, n) => a.addUniqueMessage(id, (INode)n) },
            };

        // An unknown id becomes S0003 carrying the id; the list stops at MAX_NO_OF_MESSAGES with
        // one S0008 after it. A reference may still slip in before that S0008, but only one.
        [Fact]
        public void AddMethodsTurnUnknownIdsIntoS0003AndStopAtTheCap()
        {
            int max = ABBSTAnalyzer.MAX_NO_OF_MESSAGES;
            RulesAnalyzerMessage filler = new RulesAnalyzerMessage((SystemError)Problem.problems["S0002"]);
            foreach (KeyValuePair<string, Action<ABBSTAnalyzer, string, Token>> add in AddMethods)
            {
                string id = add.Key == "addUniqueMessage(id, data)" ? "S0005" : "E0313";
                TrackingAnalyzer analyzer = new TrackingAnalyzer();

                add.Value(analyzer, "X9999", NodeA);
                Assert.Equal(new[] { "System_Error 0003: No such message number (X9999)" }, analyzer.messages.Select(m => m.ToString()));

                analyzer.messages = Enumerable.Repeat(filler, max - 1).ToList();
                add.Value(analyzer, id, NodeA);
                add.Value(analyzer, id, NodeB);
                Assert.Equal(max + 1, analyzer.messages.Count);
                Assert.Equal(new[] { id, "S0008" }, analyzer.messages.Skip(max - 1).Select(m => m.problem.id));
            }

            TrackingAnalyzer tracker = new TrackingAnalyzer();
            tracker.messages = Enumerable.Repeat(filler, max - 1).ToList();
            tracker.addUniqueMessage("W0340a", (INode)NodeB);
            tracker.addReference("R0002", NodeA, "W0340a", NodeB);
            tracker.addReference("R0002", NodeB, "W0340a", NodeB);
            Assert.Equal(new[] { "W0340a", "R0002", "S0008" }, tracker.messages.Skip(max - 1).Select(m => m.problem.id));
        }

        // Duplicates are keyed per method: id and node for the node methods, the line for line
        // messages, nothing for addUniqueMessage(id, line, node); a disabled problem adds nothing.
        [Fact]
        public void AddMethodsSuppressDuplicatesByTheirOwnKey()
        {
            foreach (string name in new[] { "addMessage(id, node, data)", "addUniqueMessage(id, node)" })
            {
                TrackingAnalyzer analyzer = new TrackingAnalyzer();
                foreach (var call in new[] { ("E0313", NodeA), ("E0313", NodeA), ("E0313", NodeB), ("E0312", NodeA) })
                {
                    AddMethods[name](analyzer, call.Item1, call.Item2);
                }
                Assert.Equal(new[] { "E0313@7", "E0313@8", "E0312@7" }, analyzer.messages.Select(m => m.problem.id + "@" + m.absStartLine));
            }

            TrackingAnalyzer lines = new TrackingAnalyzer();
            lines.addUniqueLineMessage("E0346", 7, NodeA);
            lines.addUniqueLineMessage("E0313", 7, NodeB);
            lines.addUniqueLineMessage("E0346", 8, NodeA);
            lines.addUniqueMessage("E0346", 9, NodeA);
            lines.addUniqueMessage("E0346", 9, NodeA);
            Problem.problems["E0346"].enabled = false;
            lines.addUniqueLineMessage("E0346", 10, NodeA);
            lines.addMessage("E0346", NodeB);
            Assert.Equal(new[] { "E0346@7", "E0346@8", "E0346@9", "E0346@9" }, lines.messages.Select(m => m.problem.id + "@" + m.absStartLine));
        }
    }
}
