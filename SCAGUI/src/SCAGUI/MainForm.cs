/*
 * Opens a source file, runs a new SourceCodeAnalyzer on it on the UI thread and shows the results.
 * The form passes itself to the analyzer both as progress reporter and as tree manager, so the
 * progress lines and the element tree come from its own overrides. Analyze fills the messages
 * list; FillFindings then copies it into the findings list, group A first, then group B, each
 * sorted in the chosen order. A finding's group is set per problem id in the user settings.
 * Picking a finding looks up the element whose line range holds it, then shows that element's
 * source and diagram. Recent files, group B ids and window bounds live in UserSettings and are
 * saved on closing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CytaRel;
using CytaRel.Messages.Sorting;
using CytaRel.Nodes;
using DRAVEVIO.SCA.Reporting;
using PerCederberg.Grammatica.Runtime;
using SCAGUI.Analysis;
using SCAGUI.Messages.Grouping;
using SortOrder = CytaRel.Messages.Sorting.SortOrder;

namespace SCAGUI
{
    /// <summary>
    /// The main window and display manager: element tree, source text, FBD diagram, findings list
    /// and the progress lines of the analysis, which runs on the UI thread.
    /// </summary>
    public class MainForm : ProgressReporter, IUITreeManager, IReportDataProvider
    {
        /// <summary>
        /// The File menu lists at most this many recent paths, the newly opened one included; older
        /// ones drop off the end.
        /// </summary>
        private const int MaxRecentFiles = 8;

        /// <summary>
        /// The top-level elements shown in the tree, by id, with the tree branch they go in.
        /// </summary>
        private static readonly Dictionary<int, string> Kinds = new Dictionary<int, string>
        {
            { (int) ABBSTConstants.LIBRARY_DECLARATION, "Libraries" },
            { (int) ABBSTConstants.PRAGMA, "Pragmas" },
            { (int) ABBSTConstants.GLOBAL_VAR_LISTS, "Global variables" },
            { (int) ABBSTConstants.DATA_TYPE_DECLARATION, "Data types" },
            { (int) ABBSTConstants.FUNCTION_DECLARATION, "Functions" },
            { (int) ABBSTConstants.FUNCTION_BLOCK_DECLARATION, "Function blocks" },
            { (int) ABBSTConstants.PROGRAM_DECLARATION, "Programs" },
            { (int) ABBSTConstants.ACTION_DECLARATION, "Actions" },
        };

        /// <summary>
        /// The constructor only places these controls and hooks their events. CheckOnClick makes
        /// the two option items toggle themselves, and their CheckedChanged handlers then rerun the
        /// analysis.
        /// </summary>
        public readonly ToolStripMenuItem fileMenu = new ToolStripMenuItem("&File");
        public readonly ToolStripMenuItem showOnlyErrorsItem = new ToolStripMenuItem("Show only &errors") { CheckOnClick = true };
        public readonly ToolStripMenuItem excludeGeneratedItem = new ToolStripMenuItem("E&xclude generated functions") { CheckOnClick = true };
        public readonly ToolStripMenuItem sortMenu = new ToolStripMenuItem("&Sort by");
        /// <summary>
        /// OpenFile enables this menu only when an analyzer exists and reports IsValid.
        /// </summary>
        public readonly ToolStripMenuItem reportsMenu = new ToolStripMenuItem("&Reports") { Enabled = false };
        /// <summary>
        /// HideSelection is off here and in sourceBox, so the element and line that ShowFinding
        /// selects stay highlighted while focus remains in the findings list.
        /// </summary>
        public readonly TreeView elementTree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        public readonly TextBox sourceBox = new TextBox
        {
            Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, WordWrap = false, HideSelection = false,
            ScrollBars = ScrollBars.Both, Font = new Font(FontFamily.GenericMonospace, 9),
        };
        public readonly Panel diagramPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        public readonly FBDControl fbdControl = new FBDControl();
        /// <summary>
        /// With OwnerDrawFixed, DrawFinding paints every row, and the constructor sets one row
        /// height for all of them.
        /// </summary>
        public readonly ListBox findingsList = new ListBox
        {
            Dock = DockStyle.Fill, DrawMode = DrawMode.OwnerDrawFixed, IntegralHeight = false, HorizontalScrollbar = true,
        };
        public readonly TextBox detailsBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        public readonly ListBox progressList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };
        /// <summary>
        /// Filled by buildUITrees in arrival order and emptied by clearAll; ShowFinding takes the
        /// first entry whose line range holds a finding.
        /// </summary>
        public readonly List<Element> elements = new List<Element>();

        /// <summary>
        /// Split of source text and diagram; its second panel is collapsed whenever no diagram is
        /// shown.
        /// </summary>
        private readonly SplitContainer view;
        /// <summary>
        /// Diagrams FBDSizer has already run on, so each one is sized once until clearAll empties
        /// the set.
        /// </summary>
        private readonly HashSet<INode> sizedDiagrams = new HashSet<INode>();
        private readonly string startFile;
        /// <summary>
        /// Replaced by a new list on every OpenFile, so a rerun never mixes in old findings;
        /// FillFindings reads it but never changes it.
        /// </summary>
        private List<RulesAnalyzerMessage> messages = new List<RulesAnalyzerMessage>();
        private SortOrder sortOrder = SortOrder.Location;
        private string currentFile;
        private Element shownElement;
        private int shownFirstLine = 1;

        public MainForm(string startFile)
        {
            this.startFile = startFile;
            Text = "SCAGUI";
            ClientSize = new Size(1100, 750);

            var optionsMenu = new ToolStripMenuItem("&Options");
            optionsMenu.DropDownItems.AddRange(new ToolStripItem[] { showOnlyErrorsItem, excludeGeneratedItem, sortMenu });
            // One item per SortOrder value, with the value in its Tag so SetSortOrder can tick the
            // matching item. Each foreach iteration has its own order variable, so each lambda
            // keeps its own value.
            foreach (SortOrder order in Enum.GetValues(typeof(SortOrder)))
                sortMenu.DropDownItems.Add(new ToolStripMenuItem(order.ToString(), null, (s, e) => SetSortOrder(order)) { Tag = order, Checked = order == sortOrder });
            // This is set before the handler below is attached, so loading the saved value neither
            // reruns the analysis nor writes the setting back.
            excludeGeneratedItem.Checked = UserSettings.Default.excludeGeneratedFunctions;
            // ShowOnlyErrors is read only when an analyzer is created, so a change needs a full
            // rerun.
            showOnlyErrorsItem.CheckedChanged += (s, e) => Reanalyze();
            excludeGeneratedItem.CheckedChanged += (s, e) =>
            {
                UserSettings.Default.excludeGeneratedFunctions = excludeGeneratedItem.Checked;
                Reanalyze();
            };
            BuildFileMenu();
            // ReportType.Invalid gets no menu item; each item's lambda keeps its own type.
            foreach (ReportType type in Enum.GetValues(typeof(ReportType)))
                if (type != ReportType.Invalid)
                    reportsMenu.DropDownItems.Add(type.ToString(), null, (s, e) => ChooseReportFile(type));
            var menu = new MenuStrip();
            menu.Items.AddRange(new ToolStripItem[] { fileMenu, optionsMenu, reportsMenu });
            MainMenuStrip = menu;

            diagramPanel.Controls.Add(fbdControl);
            diagramPanel.SizeChanged += fbdControl.Parent_SizeChanged;
            elementTree.AfterSelect += (s, e) => ShowElement(e.Node.Tag as Element);
            // Rows are two pixels taller than the font.
            findingsList.ItemHeight = findingsList.Font.Height + 2;
            findingsList.DrawItem += DrawFinding;
            findingsList.SelectedIndexChanged += (s, e) => ShowFinding(findingsList.SelectedItem as RulesAnalyzerMessage);
            findingsList.ContextMenuStrip = new ContextMenuStrip();
            findingsList.ContextMenuStrip.Items.Add("Move to other &group", null, (s, e) => MoveSelectedFindingToOtherGroup());
            // A right click first selects the row under the pointer, because the context menu's
            // command works on SelectedItem. IndexFromPoint gives -1 below the last row, and then
            // the selection is left alone.
            findingsList.MouseDown += (s, e) =>
            {
                int index = findingsList.IndexFromPoint(e.Location);
                if (e.Button == MouseButtons.Right && index >= 0)
                    findingsList.SelectedIndex = index;
            };

            // Source and diagram split 45 to 55, with the diagram side hidden until a diagram is
            // shown. The tree takes 22% beside them, and that upper band takes 58% of the height.
            // Below it, findings take 62% beside the details, and that pair takes 65% above the
            // progress list.
            view = Split(Orientation.Vertical, sourceBox, diagramPanel, 45);
            view.Panel2Collapsed = true;
            Controls.Add(Split(Orientation.Horizontal,
                Split(Orientation.Vertical, elementTree, view, 22),
                Split(Orientation.Horizontal, Split(Orientation.Vertical, findingsList, detailsBox, 62), progressList, 65),
                58));
            Controls.Add(menu);
        }

        /// <summary>
        /// A split whose first panel takes the given percentage of it, also when resized.
        /// </summary>
        private static SplitContainer Split(Orientation orientation, Control first, Control second, int percent)
        {
            // The nominal 1000 by 1000 size is set before the splitter distance, so percent * 10
            // is the right pixel count: 45 gives 450 of 1000. Docking comes afterwards, so the
            // distance is not taken against the parent's size.
            var split = new SplitContainer { Orientation = orientation, Size = new Size(1000, 1000) };
            split.SplitterDistance = percent * 10;
            split.Panel1.Controls.Add(first);
            split.Panel2.Controls.Add(second);
            split.Dock = DockStyle.Fill;
            return split;
        }

        public SourceCodeAnalyzer CodeAnalyzer { get; private set; }

        public bool HasException { get; private set; }

        /// <summary>
        /// The findings in the order the list shows them.
        /// </summary>
        public List<RulesAnalyzerMessage> Messages
        {
            // Built anew from the list items on each call, so it follows the displayed grouping
            // and sort order, not the order Analyze produced.
            get { return findingsList.Items.Cast<RulesAnalyzerMessage>().ToList(); }
        }

        public List<string> getContentLines()
        {
            // The display text of each row, in the same order as Messages.
            return findingsList.Items.Cast<object>().Select(item => item.ToString()).ToList();
        }

        /// <summary>
        /// Setting this changes the menu check, whose handler reruns the analysis of the current
        /// file if there is one.
        /// </summary>
        public bool ShowOnlyErrors
        {
            get { return showOnlyErrorsItem.Checked; }
            set { showOnlyErrorsItem.Checked = value; }
        }

        /// <summary>
        /// Setting this goes through the menu handler, which also stores the value in the user
        /// settings before rerunning.
        /// </summary>
        public bool ExcludeGeneratedFunctions
        {
            get { return excludeGeneratedItem.Checked; }
            set { excludeGeneratedItem.Checked = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Saved bounds are used only when width and height are positive; otherwise the default
            // start position stays. Manual start is needed for Bounds to take effect.
            UserSettings settings = UserSettings.Default;
            if (settings.windowW > 0 && settings.windowH > 0)
            {
                StartPosition = FormStartPosition.Manual;
                Bounds = new Rectangle(settings.windowX, settings.windowY, settings.windowW, settings.windowH);
            }
            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            // The start file is opened only after the window is visible, so the progress lines of
            // the blocking analysis can be seen.
            base.OnShown(e);
            if (startFile != null)
                OpenFile(startFile);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            UserSettings settings = UserSettings.Default;
            // When minimized or maximized, RestoreBounds gives the normal-window bounds, so those
            // are what get saved and restored by OnLoad.
            Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            settings.windowX = bounds.X;
            settings.windowY = bounds.Y;
            settings.windowW = bounds.Width;
            settings.windowH = bounds.Height;
            // Mono saves a StringCollection only when a new one has been assigned.
            settings.recentFileNames = Copy(settings.recentFileNames);
            // Copy returns an empty collection for null, so both collections are saved non-null.
            settings.groupBIds = Copy(settings.groupBIds);
            settings.Save();
            base.OnFormClosing(e);
        }

        private static StringCollection Copy(StringCollection strings)
        {
            // Callers change such a copy and assign it back, which also counts as a new collection
            // for the Mono saving rule in OnFormClosing.
            var copy = new StringCollection();
            if (strings != null)
                foreach (string s in strings)
                    copy.Add(s);
            return copy;
        }

        private void BuildFileMenu()
        {
            // The menu is rebuilt from scratch. More than two items means at least one recent file
            // follows Open and its separator, so the second separator appears only then. Each
            // recent item's lambda keeps its own path.
            fileMenu.DropDownItems.Clear();
            fileMenu.DropDownItems.Add("&Open...", null, (s, e) => ChooseFile());
            fileMenu.DropDownItems.Add(new ToolStripSeparator());
            foreach (string file in Copy(UserSettings.Default.recentFileNames))
                fileMenu.DropDownItems.Add(file, null, (s, e) => OpenFile(file));
            if (fileMenu.DropDownItems.Count > 2)
                fileMenu.DropDownItems.Add(new ToolStripSeparator());
            fileMenu.DropDownItems.Add("E&xit", null, (s, e) => Close());
        }

        private void ChooseFile()
        {
            // The dialog starts in the folder of the last opened file when one is recorded.
            using (var dialog = new OpenFileDialog { Filter = "EXP files|*.exp;*.EXP|All files|*.*" })
            {
                string recent = UserSettings.Default.mostRecentFileName;
                if (!string.IsNullOrEmpty(recent))
                    dialog.InitialDirectory = Path.GetDirectoryName(recent);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    OpenFile(dialog.FileName);
            }
        }

        /// <summary>
        /// Puts the file first in the recent files, then analyzes it with a new analyzer. A failed
        /// analysis is reported in the progress list and sets HasException; the findings made
        /// until then are listed.
        /// </summary>
        public void OpenFile(string path)
        {
            // Paths are made absolute first, so the recent list compares normalized paths. A path
            // that does not exist is not recorded, but it is still handed to the analyzer.
            path = Path.GetFullPath(path);
            if (File.Exists(path))
            {
                // The opened path goes first, and the others follow in their old order without it,
                // up to eight in all. Opening the fifth entry moves it to the front; opening a new
                // file with eight recorded keeps the first seven old ones.
                var recent = new StringCollection { path };
                foreach (string file in Copy(UserSettings.Default.recentFileNames))
                    if (file != path && recent.Count < MaxRecentFiles)
                        recent.Add(file);
                UserSettings.Default.recentFileNames = recent;
                UserSettings.Default.mostRecentFileName = path;
                BuildFileMenu();
            }

            currentFile = path;
            Text = "SCAGUI - " + path;
            messages = new List<RulesAnalyzerMessage>();
            HasException = false;
            findingsList.Items.Clear();
            detailsBox.Clear();
            progressList.Items.Clear();
            // Refresh repaints the cleared lists now, since the analysis below holds the UI thread
            // and no painting happens until it returns.
            Refresh();
            try
            {
                // A new analyzer for each run. ApplicationPath is this assembly's folder, the one
                // AnalysisSettings expects to hold the Library definitions folder.
                CodeAnalyzer = new SourceCodeAnalyzer(this, this, new AnalysisSettings
                {
                    ShowOnlyErrors = ShowOnlyErrors,
                    ApplicationPath = Path.GetDirectoryName(typeof(MainForm).Assembly.Location),
                });
                // Analyze fills messages and returns the line count shown in the progress line.
                int loc = CodeAnalyzer.Analyze(path, messages);
                addMessage(string.Format("Analysis done: {0} lines of code, {1} findings.", loc, messages.Count));
            }
            catch (Exception ex)
            {
                HasException = true;
                // The full exception goes to standard error; the progress list gets only its type
                // name and message.
                Console.Error.WriteLine(ex);
                addMessage("Analysis failed: " + ex.GetType().Name + ": " + ex.Message);
            }
            reportsMenu.Enabled = CodeAnalyzer != null && CodeAnalyzer.IsValid;
            FillFindings();
        }

        private void ChooseReportFile(ReportType type)
        {
            using (var dialog = new SaveFileDialog { Filter = "Text files|*.txt|All files|*.*" })
            {
                // The default name is the analysed file's base name, a space, the report type and
                // .txt; for plant.exp and type X it is "plant X.txt" in the same folder.
                dialog.InitialDirectory = Path.GetDirectoryName(CodeAnalyzer.FilePath);
                dialog.FileName = Path.GetFileNameWithoutExtension(CodeAnalyzer.FilePath) + " " + type + ".txt";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SaveReport(type, dialog.FileName);
            }
        }

        /// <summary>
        /// Writes the report of the current analysis, made from the findings as listed, to the file.
        /// </summary>
        public void SaveReport(ReportType type, string path)
        {
            // ReportFactory gets the analyzer and this form as data provider; its reader is read
            // to the end and written over any existing file.
            File.WriteAllText(path, ReportFactory.GetReport(type, CodeAnalyzer, this).Reader.ReadToEnd());
            addMessage(type + " report written to " + path);
        }

        private void Reanalyze()
        {
            // Before any file has been opened, option changes only change the checks.
            if (currentFile != null)
                OpenFile(currentFile);
        }

        public override void addMessage(string message)
        {
            progressList.Items.Add(message);
            ShowLastProgressLine();
        }

        /// <summary>
        /// Overwrites the last progress line, so a line can be updated in place; with no lines yet
        /// it adds one instead.
        /// </summary>
        public override void setLastMessage(string message)
        {
            if (progressList.Items.Count == 0)
                progressList.Items.Add(message);
            else
                progressList.Items[progressList.Items.Count - 1] = message;
            ShowLastProgressLine();
        }

        private void ShowLastProgressLine()
        {
            // Scrolls so the last line is visible. Refresh paints it at once, since the analysis
            // keeps the UI thread busy and no paint message would be handled until it ends.
            progressList.TopIndex = progressList.Items.Count - 1;
            progressList.Refresh();
        }

        public void buildUITrees(IEnumerable<INode> children)
        {
            // BeginUpdate and EndUpdate hold redrawing while nodes are added. Nodes[kind] looks a
            // branch up by key, and Add(kind, kind) creates it when missing. Elements are only
            // appended here; clearAll empties them.
            elementTree.BeginUpdate();
            foreach (INode node in children)
            {
                string kind;
                if (!Kinds.TryGetValue(node.Id, out kind))
                    continue;
                var element = new Element(node);
                elements.Add(element);
                TreeNode branch = elementTree.Nodes[kind] ?? elementTree.Nodes.Add(kind, kind);
                branch.Nodes.Add(new TreeNode(element.Name) { Tag = element });
            }
            elementTree.EndUpdate();
        }

        public void clearAll()
        {
            // Resetting shownElement makes the next ShowElement fill the source box.
            // ShowDiagram(null) collapses the diagram panel and clears fbdControl.
            elementTree.Nodes.Clear();
            elements.Clear();
            sizedDiagrams.Clear();
            sourceBox.Clear();
            shownElement = null;
            ShowDiagram(null);
        }

        public void expandAll()
        {
            elementTree.ExpandAll();
        }

        /// <summary>
        /// Selects the element's tree node and shows its source lines and, for an FBD body, its
        /// diagram.
        /// </summary>
        public void SelectElement(Element element)
        {
            // Searches branches and then their element nodes for the one tagged with this element,
            // by reference. When this changes the selection, AfterSelect has already shown the
            // element, and the call below returns at once.
            elementTree.SelectedNode = elementTree.Nodes.Cast<TreeNode>().SelectMany(b => b.Nodes.Cast<TreeNode>())
                .FirstOrDefault(n => n.Tag == element);
            ShowElement(element);
        }

        private void ShowElement(Element element)
        {
            // Branch nodes carry no Tag, so selecting one gives null. Reshowing the current
            // element is skipped, which keeps the source box and its selection as they are.
            if (element == null || element == shownElement)
                return;
            shownElement = element;
            string[] source = CodeAnalyzer.SourceCode;
            shownFirstLine = Math.Max(element.StartLine, 1);
            int last = Math.Min(element.EndLine, source.Length);
            sourceBox.Lines = source.Skip(shownFirstLine - 1).Take(Math.Max(0, last - shownFirstLine + 1)).ToArray();
            ShowDiagram(element.Diagram);
        }

        /// <summary>
        /// Sizes a diagram the first time it is shown; null hides the diagram panel.
        /// </summary>
        private void ShowDiagram(a_FunctionBlockDiagram diagram)
        {
            // HashSet.Add is true only the first time, so FBDSizer runs once per diagram, each
            // time with a new sizer on the analyzer's parser.
            if (diagram != null && sizedDiagrams.Add(diagram))
                new FBDSizer(CodeAnalyzer.Parser).Analyze(diagram);
            view.Panel2Collapsed = diagram == null;
            // The old error mark is cleared before the diagram is swapped; ShowFinding sets a new
            // one afterwards.
            fbdControl.ErrorLocation = null;
            fbdControl.Diagram = diagram;
        }

        /// <summary>
        /// Shows the finding's problem text and resolution, the element holding its line with the
        /// line selected, and for a finding in an FBD body its place in the diagram.
        /// </summary>
        public void ShowFinding(RulesAnalyzerMessage msg)
        {
            if (msg == null)
                return;
            // Message, blank line, problem text, blank line, then the resolution.
            detailsBox.Text = msg + Environment.NewLine + Environment.NewLine + msg.problem.text
                + Environment.NewLine + Environment.NewLine + "Resolution: " + msg.problem.resolution;
            // Without analysed source, only the details are shown.
            if (CodeAnalyzer == null || CodeAnalyzer.SourceCode == null)
                return;
            Element element = elements.FirstOrDefault(e => e.StartLine <= msg.absStartLine && msg.absStartLine <= e.EndLine);
            if (element != null)
            {
                SelectElement(element);
            }
            else
            {
                shownElement = null;
                shownFirstLine = 1;
                sourceBox.Lines = CodeAnalyzer.SourceCode;
                ShowDiagram(null);
            }
            int line = msg.absStartLine - shownFirstLine;
            if (msg.absStartLine > 0 && line < sourceBox.Lines.Length)
            {
                sourceBox.Select(sourceBox.GetFirstCharIndexFromLine(line), sourceBox.Lines[line].Length);
                sourceBox.ScrollToCaret();
            }
            // Walks up from the finding's graphical node to the enclosing diagram. The error mark
            // is set only when one is found; otherwise the panel stays as the element left it,
            // without a mark.
            INode diagram = msg.graphicalLocation;
            while (diagram != null && !(diagram is a_FunctionBlockDiagram))
                diagram = diagram.Parent;
            if (diagram != null)
                ShowDiagram((a_FunctionBlockDiagram)diagram);
            fbdControl.ErrorLocation = diagram == null ? null : msg.graphicalLocation;
        }

        public Group GroupOf(RulesAnalyzerMessage msg)
        {
            // Group is per problem id: every finding of a problem whose id is listed is in B, and
            // all others, including every finding when the list is null, are in A.
            StringCollection groupB = UserSettings.Default.groupBIds;
            return groupB != null && groupB.Contains(msg.problem.id) ? Group.B : Group.A;
        }

        /// <summary>
        /// Moves the selected finding's problem (all its findings) to the other group.
        /// </summary>
        public void MoveSelectedFindingToOtherGroup()
        {
            var msg = findingsList.SelectedItem as RulesAnalyzerMessage;
            if (msg == null)
                return;
            // The copy is changed and assigned back. Refilling clears the list, so the finding is
            // selected again, which fires SelectedIndexChanged and shows it once more.
            StringCollection groupB = Copy(UserSettings.Default.groupBIds);
            if (GroupOf(msg) == Group.B)
                groupB.Remove(msg.problem.id);
            else
                groupB.Add(msg.problem.id);
            UserSettings.Default.groupBIds = groupB;
            FillFindings();
            findingsList.SelectedItem = msg;
        }

        public void SetSortOrder(SortOrder order)
        {
            sortOrder = order;
            // Casts every item to ToolStripMenuItem with a SortOrder tag, as the constructor
            // builds them.
            foreach (ToolStripMenuItem item in sortMenu.DropDownItems)
                item.Checked = (SortOrder)item.Tag == order;
            FillFindings();
        }

        /// <summary>
        /// Lists group A, then group B, each sorted in the chosen order.
        /// </summary>
        private void FillFindings()
        {
            // Each group is filtered and sorted on its own and group A is added first, so whatever
            // the comparer, a group B finding never comes before a group A one.
            IComparer<RulesAnalyzerMessage> comparer = ComparerFactory.GetComparer(sortOrder);
            List<RulesAnalyzerMessage> shown = new List<RulesAnalyzerMessage>();
            foreach (Group group in new[] { Group.A, Group.B })
            {
                List<RulesAnalyzerMessage> list = messages.Where(m => GroupOf(m) == group).ToList();
                list.Sort(comparer);
                shown.AddRange(list);
            }
            findingsList.BeginUpdate();
            findingsList.Items.Clear();
            findingsList.Items.AddRange(shown.ToArray());
            // Takes the text with the most characters, or "" for an empty list, and sets the
            // scroll width to its rendered width plus 10 pixels.
            string longest = shown.Select(m => m.ToString()).OrderByDescending(s => s.Length).FirstOrDefault() ?? "";
            findingsList.HorizontalExtent = TextRenderer.MeasureText(longest, findingsList.Font).Width + 10;
            findingsList.EndUpdate();
        }

        /// <summary>
        /// Draws a finding in its problem's colours; a line above the first group B finding
        /// separates the groups.
        /// </summary>
        private void DrawFinding(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when an empty list is drawn.
            if (e.Index < 0)
                return;
            var msg = (RulesAnalyzerMessage)findingsList.Items[e.Index];
            bool selected = (e.State & DrawItemState.Selected) != 0;
            using (var back = new SolidBrush(selected ? SystemColors.Highlight : msg.problem.background))
                e.Graphics.FillRectangle(back, e.Bounds);
            // NoPrefix shows & characters as they are instead of as mnemonics.
            TextRenderer.DrawText(e.Graphics, msg.ToString(), e.Font, e.Bounds,
                selected ? SystemColors.HighlightText : msg.problem.foreground, TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            // The line goes on the top edge of the first group B row; at index 0 every row is in
            // group B.
            if (GroupOf(msg) == Group.B && (e.Index == 0 || GroupOf((RulesAnalyzerMessage)findingsList.Items[e.Index - 1]) == Group.A))
                e.Graphics.DrawLine(Pens.Gray, e.Bounds.Left, e.Bounds.Top, e.Bounds.Right, e.Bounds.Top);
        }

        /// <summary>
        /// A top-level element in the tree. Name and first line are computed as
        /// RulesAnalyzerMessage.update does.
        /// </summary>
        public class Element
        {
            public readonly INode Node;
            public readonly string Name;
            public readonly int StartLine;
            public readonly int EndLine;

            public Element(INode node)
            {
                // For other kinds GetStartLine gives the start line.
                Node = node;
                // update() gives libraries and pragmas no lines, and GetStartLine would skip
                // their only line.
                StartLine = node.Id == (int) ABBSTConstants.LIBRARY_DECLARATION || node.Id == (int) ABBSTConstants.PRAGMA ? node.StartLine : RulesAnalyzerMessage.GetStartLine(node);
                EndLine = node.EndLine;
                switch (node.Id)
                {
                    case (int) ABBSTConstants.GLOBAL_VAR_LISTS:
                        string image = ((Token)node[0]).GetImage();
                        // The token image loses its first and last character: a five-character
                        // image keeps its middle three.
                        Name = image.Substring(1, image.Length - 2);
                        break;
                    case (int) ABBSTConstants.DATA_TYPE_DECLARATION:
                        // The image of the first child of the second child.
                        Name = ((Token)node[1][0]).GetImage();
                        break;
                    default:
                        // The second child's image when it is a token, else an empty name.
                        Name = node.Count > 1 && node[1] is Token ? ((Token)node[1]).GetImage() : "";
                        break;
                }
            }

            /// <summary>
            /// The FBD body clone ClonerLinker put in the node's values; null for a textual or LD
            /// body.
            /// </summary>
            public a_FunctionBlockDiagram Diagram
            {
                // Looked up on every access and never cached; ShowDiagram keys sizedDiagrams on
                // this reference.
                get { return Node.Values.OfType<a_FunctionBlockDiagram>().FirstOrDefault(); }
            }
        }
    }
}
