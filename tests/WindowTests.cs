/*
 * xUnit tests that drive the main window through real analyses of the files in data/window and
 * check what it shows: the element tree, the source box, the findings list with its groups and
 * sort orders, the painted FBD diagram with the red frame around a finding, the saved window
 * bounds and recent files, and recovery after a parse failure. Each WindowTests instance creates a
 * UserSettingsGuard before its MainForm. Settings are therefore snapshotted before the window can
 * change them. Dispose tears down the form first and restores the settings last.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CytaRel;
using SCAGUI;
using SCAGUI.Messages.Grouping;
using Xunit;
using SortOrder = CytaRel.Messages.Sorting.SortOrder;

namespace SCA.Tests
{
    /// <summary>
    /// Keeps the user settings as they were before a test and puts them back (and saves them)
    /// afterwards, since the window changes and saves them.
    /// </summary>
    internal sealed class UserSettingsGuard : IDisposable
    {
        /// <summary>
        /// Maps each settings property name to its value at construction time.
        /// </summary>
        private readonly Dictionary<string, object> saved = new Dictionary<string, object>();

        public UserSettingsGuard()
        {
            // Copies the current value of every property in UserSettings.Default, including values
            // the tests never touch.
            foreach (SettingsProperty property in UserSettings.Default.Properties)
                saved[property.Name] = UserSettings.Default[property.Name];
        }

        /// <summary>
        /// Writes each saved value back and then calls Save, so the persisted settings match the
        /// state before the test even if the window saved its own values in between.
        /// </summary>
        public void Dispose()
        {
            foreach (KeyValuePair<string, object> setting in saved)
                UserSettings.Default[setting.Key] = setting.Value;
            UserSettings.Default.Save();
        }
    }

    /// <summary>
    /// The main window on a real analysis of data/window/window.EXP: an ST function block, a
    /// program with an FBD body of two networks and one with an LD body.
    /// </summary>
    public class WindowTests : IDisposable
    {
        /// <summary>
        /// Field initializers run in declaration order, so this snapshot is taken before the form
        /// below is built.
        /// </summary>
        private readonly UserSettingsGuard settings = new UserSettingsGuard();
        /// <summary>
        /// Passing null, unlike the path given in StartFileIsAnalyzedIntoTreeSourceAndFindings,
        /// starts the window without a file; the tests open files later through OpenFile.
        /// </summary>
        private readonly MainForm form = new MainForm(null);

        public static string Data(string name)
        {
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "window", name));
        }

        public void Dispose()
        {
            // The form is disposed before the settings are restored, so anything it writes while
            // closing is overwritten by the guard.
            form.Dispose();
            settings.Dispose();
        }

        private string LastProgressLine
        {
            // Reads the newest progress message; this throws if the progress list is empty.
            get { return (string)form.progressList.Items[form.progressList.Items.Count - 1]; }
        }

        private MainForm.Element Element(string name)
        {
            // Single throws unless exactly one analyzed element has this name.
            return form.elements.Single(e => e.Name == name);
        }

        [Fact]
        public void StartFileIsAnalyzedIntoTreeSourceAndFindings()
        {
            using (var started = new MainForm(Data("window.EXP")))
            {
                started.Show();
                // Pumps pending window messages so that everything queued by showing the window
                // has run before the checks.
                Application.DoEvents();

                Assert.True(started.CodeAnalyzer.IsValid);
                Assert.Equal("Analysis done: 115 lines of code, 16 findings.", started.progressList.Items[started.progressList.Items.Count - 1]);
                Assert.True(started.reportsMenu.Enabled);
                var tree = started.elementTree.Nodes.Cast<TreeNode>()
                    .Select(b => b.Text + ": " + string.Join(", ", b.Nodes.Cast<TreeNode>().Select(n => n.Text)));
                Assert.Equal(new[]
                {
                    "Pragmas: NESTEDCOMMENTS, PATH, OBJECTFLAGS, SYMFILEFLAGS, PATH, OBJECTFLAGS, SYMFILEFLAGS, PATH, OBJECTFLAGS, SYMFILEFLAGS",
                    "Function blocks: FB_Count", "Programs: P_FBD, P_LD",
                }, tree);
                Assert.Contains("Manual 0300: FB_Count (B 8): When using WHILE, manual proof of loop termination is required.", started.getContentLines());

                started.elementTree.SelectedNode = started.elementTree.Nodes["Function blocks"].Nodes[0];
                Assert.Equal(File.ReadAllLines(Data("window.EXP")).Skip(4).Take(12), started.sourceBox.Lines);
            }
        }

        [Fact]
        public void FindingsListGroupAThenGroupBEachInSortOrder()
        {
            // The W0050 finding is placed in group B before the file is opened, so the list must
            // show all group A findings first and then the three W0050 findings.
            UserSettings.Default.groupBIds = new StringCollection { "W0050" };
            form.OpenFile(Data("window.EXP"));
            form.SetSortOrder(SortOrder.ProblemNumber);

            List<RulesAnalyzerMessage> shown = form.Messages;
            // TakeWhile keeps only the leading group A run; the check after it proves that the
            // rest of the list is exactly the group B findings.
            List<string> groupA = shown.TakeWhile(m => form.GroupOf(m) == Group.A).Select(m => m.problem.number).ToList();
            Assert.Equal(groupA.OrderBy(n => n), groupA);
            Assert.Equal(new[] { "W0050", "W0050", "W0050" }, shown.Skip(groupA.Count).Select(m => m.problem.id));

            form.findingsList.SelectedItem = shown.Last();
            // Moving the last finding, a W0050, out of group B empties groupBIds, so the whole
            // list becomes one group in a single problem-number order.
            form.MoveSelectedFindingToOtherGroup();
            Assert.Empty(UserSettings.Default.groupBIds);
            List<string> all = form.Messages.Select(m => m.problem.number).ToList();
            Assert.Equal(all.OrderBy(n => n), all);
            Assert.Equal(form.Messages.Select(m => m.ToString()), form.getContentLines());

            form.SetSortOrder(SortOrder.Location);
            // Location order is ascending by absStartLine across the whole list.
            Assert.Equal(form.Messages.OrderBy(m => m.absStartLine).Select(m => m.absStartLine), form.Messages.Select(m => m.absStartLine));
        }

        [Fact]
        public void FbdBodyIsSizedAndPaintedWithTheFindingsRedFrame()
        {
            form.Show();
            form.OpenFile(Data("window.EXP"));
            MainForm.Element program = Element("P_FBD");
            form.SelectElement(program);
            Assert.Same(program.Diagram, form.fbdControl.Diagram);
            // The first drawing data of the diagram carries its total size, and the control must
            // be at least that large in both directions.
            Size total = ((DrawingData)program.Diagram.Values[0]).totalSize;
            Assert.True(total.Height > 0 && form.fbdControl.Width >= total.Width && form.fbdControl.Height >= total.Height);

            RulesAnalyzerMessage inst = form.Messages.Single(m => m.ToString().EndsWith("VAR_EXTERNAL (inst)."));
            form.ShowFinding(inst);
            Assert.Same(inst.graphicalLocation, form.fbdControl.ErrorLocation);
            using (var bitmap = new Bitmap(form.fbdControl.Width, form.fbdControl.Height))
            {
                form.fbdControl.DrawToBitmap(bitmap, new Rectangle(Point.Empty, form.fbdControl.Size));
                // The painter places the nodes across as it draws.
                Point frame = ((DrawingData)inst.graphicalLocation.Values[0]).ownPosition;
                // The pixel one to the left of the finding's own position and four pixels down
                // must be red, which shows the error frame was drawn around that node.
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(frame.X - 1, frame.Y + 4).ToArgb());
            }

            // The diagram fits the panel, so clearing the location repaints without scrolling.
            int repaints = 0;
            // Counts invalidations: clearing the error location must repaint exactly once, with no
            // extra repaint from scrolling.
            form.fbdControl.Invalidated += (sender, e) => repaints++;
            form.fbdControl.ErrorLocation = null;
            Assert.Equal(1, repaints);
        }

        [Fact]
        public void LdBodyShowsItsSourceAndNoDiagram()
        {
            form.Show();
            form.OpenFile(Data("window.EXP"));
            form.SelectElement(Element("P_FBD"));
            // This finding belongs to P_LD while P_FBD is selected; it has a graphical location
            // even though LD bodies get no diagram.
            RulesAnalyzerMessage contact = form.Messages.Single(m => m.ToString().EndsWith("VAR_EXTERNAL (z)."));
            Assert.NotNull(contact.graphicalLocation);

            form.ShowFinding(contact);
            // ShowFinding switches the tree to the finding's element, clears the FBD control and
            // instead selects the variable in the source box.
            Assert.Same(Element("P_LD"), form.elementTree.SelectedNode.Tag);
            Assert.Null(form.fbdControl.Diagram);
            Assert.Null(form.fbdControl.ErrorLocation);
            Assert.Equal("PROGRAM P_LD", form.sourceBox.Lines[0]);
            Assert.Equal("z", form.sourceBox.SelectedText);
            Assert.StartsWith("Analysis done", LastProgressLine);
        }

        [Fact]
        public void WindowBoundsAndRecentFilesAreKept()
        {
            var bounds = new Rectangle(40, 30, 900, 700);
            form.Show();
            form.Bounds = bounds;
            form.OpenFile(Data("window.EXP"));
            form.OpenFile(Data("broken.EXP"));
            form.OpenFile(Data("window.EXP"));
            // Reopening window.EXP moves it to the front without adding a duplicate, so broken.EXP
            // comes second.
            Assert.Equal(new[] { Data("window.EXP"), Data("broken.EXP") }, UserSettings.Default.recentFileNames.Cast<string>().Take(2));
            Assert.Equal(1, UserSettings.Default.recentFileNames.Cast<string>().Count(f => f == Data("window.EXP")));
            Assert.Equal(Data("window.EXP"), UserSettings.Default.mostRecentFileName);
            // The most recent file appears as the third item of the File menu and the next one as
            // the fourth, as checked on the new window below.
            Assert.Equal(Data("window.EXP"), form.fileMenu.DropDownItems[2].Text);
            form.Close();

            // Closing the window stored its bounds in the user settings.
            Assert.Equal(new[] { 40, 30, 900, 700 }, new[] { UserSettings.Default.windowX, UserSettings.Default.windowY, UserSettings.Default.windowW, UserSettings.Default.windowH });
            using (var again = new MainForm(null))
            {
                again.Show();
                // A new window takes its bounds from the stored settings.
                Assert.Equal(bounds, again.Bounds);
                Assert.Equal(Data("broken.EXP"), again.fileMenu.DropDownItems[3].Text);
            }
        }

        [Fact]
        public void FailedAnalysisSetsHasExceptionAndTheWindowStaysUsable()
        {
            form.Show();
            form.OpenFile(Data("broken.EXP"));
            // The parse failure is recorded in HasException, the reports menu is disabled and the
            // element list is empty; opening a valid file afterwards clears all three again.
            Assert.True(form.HasException);
            Assert.False(form.CodeAnalyzer.IsValid);
            Assert.False(form.reportsMenu.Enabled);
            Assert.StartsWith("Analysis failed: ParseException", LastProgressLine);
            Assert.Empty(form.elements);

            form.OpenFile(Data("window.EXP"));
            Assert.False(form.HasException);
            Assert.True(form.reportsMenu.Enabled);
            Assert.Equal(16, form.Messages.Count);
        }
    }
}
