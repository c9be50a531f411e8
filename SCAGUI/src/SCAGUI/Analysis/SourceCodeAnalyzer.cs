/*
 * Runs one source file through a chain of CytaRel passes and keeps the outcome for reports and the
 * UI. Analyze resets all state, reads the file into lines and parses it. It then hands the tree
 * through compaction, linking, collection, FBD and LD transformation, jump rules, conditional
 * transformation, type annotation and rule analysis, each pass built from earlier ones. The tree
 * manager is cleared on reset and refilled after compaction, and IsValid tells whether the last
 * run got to the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CytaRel;
using PerCederberg.Grammatica.Runtime;

namespace SCAGUI.Analysis
{
    public class SourceCodeAnalyzer
    {
        private readonly IProgressReporter _progressReporter;
        private readonly IUITreeManager _treeManager;
        public readonly AnalysisSettings AnalysisSettings = null;

        private INode _rootAstNode;
        private string[] _sourceCode;
        private string _filePath;
        private DateTime _fileLastWritten;
        private bool _isValid;

        public SourceCodeAnalyzer(IProgressReporter logger, IUITreeManager treeManager, AnalysisSettings analysisSettings)
        {
            _progressReporter = logger;
            _treeManager = treeManager;
            AnalysisSettings = analysisSettings;
            // Must follow the assignment above, because SetupProblems reads AnalysisSettings.
            SetupProblems();
        }

        public bool IsValid
        {
            get { return _isValid; }
        }

        public string FilePath
        {
            get { return _filePath; }
        }

        public string[] SourceCode
        {
            get { return _sourceCode; }
        }

        public DateTime FileLastWritten
        {
            get { return _fileLastWritten; }
        }

        public INode RootASTNode
        {
            get { return _rootAstNode; }
        }

        /// <summary>
        /// The parser of the last analysis; FBDSizer needs it to size a diagram for display.
        /// </summary>
        public Parser Parser { get; private set; }

        /// <summary>
        /// Writes into the static CytaRel.Problem.problems table, so the setting reaches every
        /// analysis, not only this instance. Only Warning entries are touched; all others keep
        /// their enabled flag.
        /// </summary>
        private void SetupProblems()
        {
            foreach (CytaRel.Problem problem in CytaRel.Problem.problems.Values)
            {
                if (problem is CytaRel.Warning)
                    problem.enabled = !AnalysisSettings.ShowOnlyErrors;
            }
        }

        /// <summary>
        /// Runs first in every Analyze call, so if a later step throws, IsValid stays false and the
        /// UI trees stay empty.
        /// </summary>
        private void ResetMembers()
        {
            _isValid = false;
            _filePath = string.Empty;
            _fileLastWritten = DateTime.MinValue;
            _sourceCode = null;
            _rootAstNode = null;
            _treeManager.clearAll();
        }

        /// <summary>
        /// Returns the line count reported by the parser helper. Path and timestamp are stored
        /// before the file is opened; if opening throws, the analyzer is left reset with IsValid
        /// false.
        /// </summary>
        public int Analyze(string filePath, List<RulesAnalyzerMessage> messages)
        {
            ResetMembers();

            _filePath = filePath;
            _fileLastWritten = File.GetLastWriteTime(filePath);
            _sourceCode = PrepareText(new StreamReader(filePath));

            return Analyze(messages);
        }

        private int Analyze(List<RulesAnalyzerMessage> messages)
        {
            // In errors-only mode the message for the problem keyed S0001 is added to the list
            // before parsing starts.
            if (AnalysisSettings.ShowOnlyErrors)
            {
                CytaRel.RulesAnalyzerMessage messageAboutSystemError = new
                    CytaRel.RulesAnalyzerMessage((CytaRel.SystemError)CytaRel.Problem.problems["S0001"]);
                messages.Add(messageAboutSystemError);
            }
            _progressReporter.addMessage(string.Format("\"{0}\": {1} lines read.", _filePath, _sourceCode.Length));

            // The helper collects parse messages into the given list and supplies the line count
            // read below.
            CytaRel.ParserHelper logger = new CytaRel.ParserHelper(_progressReporter, "Parsing", messages);
            CytaRel.ExtendedABBSTParser parser = new CytaRel.ExtendedABBSTParser(new StringReader(string.Join("\n", _sourceCode)), logger);
            // Set before parsing, so Parser refers to this parser even if Parse throws.
            Parser = parser;
            INode root = parser.Parse((int) ABBSTConstants.START);

            int loc = logger.LOC;

            // Order matters: each later pass takes earlier passes as constructor arguments.
            // Whether generated functions are excluded comes from the user settings.
            CytaRel.Compactor compactor = new CytaRel.Compactor(parser, logger, _progressReporter, "Compacting parse tree", UserSettings.Default.excludeGeneratedFunctions);
            root = compactor.Analyze(root);

            _progressReporter.addMessage("Filtering top-level elements...");

            // The UI trees come from the compacted tree's top-level children, before linking and
            // the transformations change root.
            _treeManager.buildUITrees(root.Children);
            _treeManager.expandAll();

            _progressReporter.setLastMessage("Filtering top-level elements: Done.");

            CytaRel.ClonerLinker clonerLinker = new CytaRel.ClonerLinker(compactor);
            root = clonerLinker.Analyze(root);

            ((ParserHelper)parser.Analyzer).progressReporter = null;
            compactor.progressHelper = null;

            CytaRel.Collector collector = new CytaRel.Collector(parser, compactor, clonerLinker, _progressReporter, "Collecting type information");
            root = collector.Analyze(root, AnalysisSettings.ApplicationPath);

            CytaRel.FBDToSTTransformer fbdToStTransformer = new CytaRel.FBDToSTTransformer(parser, collector, _progressReporter, "Transforming FBDs to ST");
            root = fbdToStTransformer.Analyze(root);

            CytaRel.LDToSTTransformer ldToStTransformer = new CytaRel.LDToSTTransformer(parser, fbdToStTransformer, _progressReporter, "Transforming LDs to ST");
            root = ldToStTransformer.Analyze(root);

            CytaRel.JumpRulesAnalyzer jumpRulesAnalyzer = new CytaRel.JumpRulesAnalyzer(parser, ldToStTransformer, _progressReporter, "Analyzing rules regarding jumps");
            root = jumpRulesAnalyzer.Analyze(root);

            CytaRel.ConditionalTransformer conditionalTransformer = new CytaRel.ConditionalTransformer(parser, jumpRulesAnalyzer, _progressReporter, "Transforming jumps to conditionals");
            root = conditionalTransformer.Analyze(root);

            CytaRel.TypeAnnotator typeAnnotator = new CytaRel.TypeAnnotator(parser, collector, conditionalTransformer, _progressReporter, "Annotating types");
            root = typeAnnotator.Analyze(root);

            CytaRel.RulesAnalyzer arulesAnalyzer = new CytaRel.RulesAnalyzer(typeAnnotator, ldToStTransformer,
                conditionalTransformer,
                _progressReporter,
                "Analyzing rules");
            root = arulesAnalyzer.Analyze(root);
            // Only the local parameter is reassigned, so UpdateMessages checks the rules
            // analyzer's list and the caller keeps the list reference it passed in.
            messages = arulesAnalyzer.messages;

            _rootAstNode = root;

            UpdateMessages(messages);

            // Set last, so it is true only when every pass and UpdateMessages finished without
            // throwing.
            _isValid = true;

            return loc;
        }

        /// <summary>
        /// Closes the reader it is given. \r\n is replaced first so it counts as one break, not
        /// two. For example, a\r\nb\rc\n becomes a\nb\nc\n and splits into a, b, c and a trailing
        /// empty line.
        /// </summary>
        private static string[] PrepareText(TextReader reader)
        {
            StringBuilder tmpVar = new StringBuilder(reader.ReadToEnd());

            reader.Close();
            tmpVar = tmpVar.Replace("\r\n", "\n");
            tmpVar = tmpVar.Replace("\n\r", "\n");
            tmpVar = tmpVar.Replace("\r", "\n");
            return tmpVar.ToString().Split('\n');
        }

        /// <summary>
        /// Updates every message. Any message that is not a SystemError and still has
        /// topLevelStartLine 0 afterwards aborts the analysis, leaving IsValid false.
        /// </summary>
        private static void UpdateMessages(List<RulesAnalyzerMessage> messages)
        {
            foreach (RulesAnalyzerMessage msg in messages)
            {
                msg.update();

                if (!(msg.problem is CytaRel.SystemError) && msg.topLevelStartLine == 0)
                {
                    throw new Exception("Unmatched error");
                }
            }
        }
    }
}
