/*
 * xUnit tests that drive the program-list form through its real controls, found by name, and check
 * row texts, field contents, dialog titles and the saved list file. Each test deletes list.dat and
 * opens the form in the constructor, then closes it and deletes the file in Dispose, so with no
 * file every test starts from the four default rows. Modal dialogs are answered by a polling
 * WinForms timer in Click, because ShowDialog blocks the calling thread until the dialog closes.
 * Protected event raisers are called through reflection to simulate drag-and-drop, double-click
 * and hover. Parallel runs are disabled because all tests share one file path and one message
 * loop.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DotNetHelper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DotNetHelper.Tests
{
    // Drives a real ListManager shown on the display, as Program.Main does; list.dat lands beside
    // the test host and each test starts without it.
    public class ListManagerTests : IDisposable
    {
        private static readonly string ListPath = Path.Combine(Application.StartupPath, "list.dat");
        /// <summary>
        /// The names shown when no list file exists, in display order.
        /// </summary>
        private static readonly string[] Defaults = { "ILDASM v1.1", "ILDASM v2.0", "ILDASM v3.5", "ILDASM v4.0" };
        /// <summary>
        /// Not readonly: two tests close it and assign a fresh instance to check what a restart
        /// loads from disk.
        /// </summary>
        private ListManager form;

        public ListManagerTests()
        {
            // File.Delete does not throw on a missing file; deleting before Open makes the form
            // find no saved list.
            File.Delete(ListPath);
            form = Open();
        }

        public void Dispose()
        {
            // Closing comes before the delete, so a list the form writes on close is still removed
            // and cannot reach the next test.
            form.Close();
            form.Dispose();
            File.Delete(ListPath);
        }

        private static ListManager Open()
        {
            // Show rather than ShowDialog keeps this thread free; DoEvents then pumps pending
            // messages so the rows exist before any assertion.
            ListManager opened = new ListManager();
            opened.Show();
            Application.DoEvents();
            return opened;
        }

        private T Get<T>(string name) where T : Control
        {
            // Find also searches nested containers; Single fails if a name is missing or
            // duplicated.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Each row's subitems read number, name, path, parameters, start folder and window style,
        /// as the Row assertions show.
        /// </summary>
        private ListView List { get { return Get<ListView>("listViewprogram"); } }

        private ToolStripItem Menu(string name)
        {
            // Looked up by the item's Name; an unknown name yields null, and the following
            // PerformClick throws.
            return List.ContextMenuStrip.Items[name];
        }

        private string[] Row(int index)
        {
            // The first subitem is the item's own text, so index 0 is the row number.
            return List.Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        private string[] Names()
        {
            return Enumerable.Range(0, List.Items.Count).Select(i => Row(i)[1]).ToArray();
        }

        private void AssertNumbered()
        {
            // Numbers must read 1..n in display order, e.g. after deleting the second of four rows
            // the rest read 1, 2, 3, not 1, 3, 4.
            Assert.Equal(Enumerable.Range(1, List.Items.Count).Select(i => i.ToString()), Enumerable.Range(0, List.Items.Count).Select(i => Row(i)[0]));
        }

        private void Select(int index)
        {
            // Clearing first keeps an earlier selection from staying selected alongside the new
            // one.
            List.SelectedItems.Clear();
            List.Items[index].Selected = true;
        }

        private static void Raise(Control control, string method, EventArgs args)
        {
            // The OnXxx raisers are protected, so reflection reaches them; they fire the same
            // handlers real input would.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }

        // Runs the click and hands the modal dialog that it opens, if any, to answer; returns
        // that dialog, or null when none opened.
        private static Form Click(Action click, Action<Form> answer)
        {
            // Written by the tick handler, which runs on this thread inside the dialog's modal
            // loop.
            Form seen = null;
            // An exception from answer is caught in the tick and rethrown after the click returns,
            // so it fails the test at the call site.
            Exception failure = null;
            // A WinForms timer ticks through the message loop, so it keeps firing while ShowDialog
            // blocks inside click; 50 ms is only the polling gap.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // The main form is shown modelessly, so the first form with Modal set is the
                    // dialog the click opened.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (dialog == null) return;
                    // Stopped before answering so later ticks cannot answer it again.
                    timer.Stop();
                    seen = dialog;
                    // On failure the dialog is cancelled so ShowDialog returns and the click can
                    // unwind.
                    try { answer(dialog); }
                    catch (Exception e) { failure = e; dialog.DialogResult = DialogResult.Cancel; }
                };
                timer.Start();
                // Blocks until any dialog closes; with none it returns at once, the timer is
                // disposed unticked and seen stays null.
                click();
                // Pumps messages the click posted so the controls reflect it before the caller
                // asserts.
                Application.DoEvents();
            }
            if (failure != null) throw failure;
            return seen;
        }

        private static Action<Form> Reply(DialogResult result)
        {
            // Setting DialogResult on a modal form closes it and makes ShowDialog return that
            // value.
            return dialog => dialog.DialogResult = result;
        }

        private Form ClickAdd()
        {
            // Returns the error box if one opens, answered OK, or null when the button opened no
            // dialog.
            return Click(Get<Button>("btnAdd").PerformClick, Reply(DialogResult.OK));
        }

        private void Fill(string name, string path, string parameters, int style)
        {
            Get<TextBox>("txtprogramName").Text = name;
            Get<TextBox>("txtprogramPath").Text = path;
            Get<TextBox>("txtParameters").Text = parameters;
            // Combo index: 0 隐藏, 1 最大化, 2 最小化, 3 标准, as the array in ClosingSavesTheList maps
            // them.
            Get<ComboBox>("comboBoxWindowStyle").SelectedIndex = style;
        }

        // The enabled menu items after the list's menu opens.
        private string[] EnabledMenu()
        {
            // Enabled states are read while the menu is shown, so any enabling the form does as it
            // opens is included.
            List.ContextMenuStrip.Show(List, new Point(5, 5));
            string[] enabled = List.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().Where(i => i.Enabled).Select(i => i.Name).ToArray();
            List.ContextMenuStrip.Close();
            return enabled;
        }

        [Fact]
        public void StartShowsTheFourDefaultRows()
        {
            // With no file the defaults show numbered from 1, empty parameters and start folder,
            // style 标准.
            Assert.Equal("管理程序列表", form.Text);
            Assert.Equal(Defaults, Names());
            AssertNumbered();
            Assert.Equal(new[] { "1", "ILDASM v1.1", "%AppPath%\\v1.1\\ildasm.exe", "", "", "标准" }, Row(0));
            Assert.Equal("%AppPath%\\v4.0\\ildasm.exe", Row(3)[2]);
            Assert.Equal("标准", Get<ComboBox>("comboBoxWindowStyle").Text);
        }

        [Fact]
        public void AddAddsANumberedRowAndRefusesANameInTheListIgnoringCase()
        {
            // Path /opt/tools/tool.exe gives start folder /opt/tools plus a backslash, the value
            // Row(4) checks.
            Fill("Tool", "/opt/tools/tool.exe", "-v", 1);
            Assert.Null(ClickAdd());
            Assert.Equal(new[] { "5", "Tool", "/opt/tools/tool.exe", "-v", "/opt/tools\\", "最大化" }, Row(4));
            // One concatenation checks that all four boxes were emptied after a successful add.
            Assert.Equal("", Get<TextBox>("txtprogramName").Text + Get<TextBox>("txtprogramPath").Text + Get<TextBox>("txtStartupPath").Text + Get<TextBox>("txtParameters").Text);
            Assert.Equal("标准", Get<ComboBox>("comboBoxWindowStyle").Text);

            // Differs from ILDASM v2.0 only in case, so an 错误 box refuses it and the fields stay
            // for correction.
            Fill("ildasm V2.0", "/opt/other.exe", "", 3);
            Assert.Equal("错误", ClickAdd()?.Text);
            Assert.Equal(5, List.Items.Count);
            Assert.Equal("ildasm V2.0", Get<TextBox>("txtprogramName").Text);
            Assert.Equal("/opt/other.exe", Get<TextBox>("txtprogramPath").Text);

            // An empty name opens no dialog yet adds no row.
            Get<TextBox>("txtprogramName").Text = "";
            Assert.Null(ClickAdd());
            Assert.Equal(5, List.Items.Count);
        }

        [Fact]
        public void PathFillsTheStartFolderAndAnEmptyNameAndDropsFollowTheFilter()
        {
            TextBox name = Get<TextBox>("txtprogramName");
            TextBox path = Get<TextBox>("txtprogramPath");
            TextBox folder = Get<TextBox>("txtStartupPath");
            // An empty name is filled from the file name without extension, and the folder from
            // the directory.
            path.Text = "/opt/tools/ildasm.exe";
            Assert.Equal("ildasm", name.Text);
            Assert.Equal("/opt/tools\\", folder.Text);
            // A name already present is kept; only the folder follows the new path.
            path.Text = "/usr/bin/other.exe";
            Assert.Equal("ildasm", name.Text);
            Assert.Equal("/usr/bin\\", folder.Text);

            // Event args as a dropped file carries them: one path under FileDrop.
            Func<string, DragEventArgs> drop = file => new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
            // A directory path without its trailing slash, which the folder box must take
            // unchanged.
            string dir = Path.GetTempPath().TrimEnd('/');
            // A .txt drop is refused and the previous path stays; .CMD is accepted next, so the
            // extension check ignores case.
            Raise(path, "OnDragDrop", drop("/opt/readme.txt"));
            Assert.Equal("/usr/bin/other.exe", path.Text);
            Raise(path, "OnDragDrop", drop("/opt/run.CMD"));
            Assert.Equal("/opt/run.CMD", path.Text);
            // A file dropped on the folder box becomes its directory plus a backslash; a
            // directory, next, is taken as is.
            Raise(folder, "OnDragDrop", drop(typeof(ListManagerTests).Assembly.Location));
            Assert.Equal("/opt\\", folder.Text);
            Raise(folder, "OnDragDrop", drop(dir));
            Assert.Equal(dir, folder.Text);
        }

        [Fact]
        public void EditByMenuSavesTheFieldsIntoTheRow()
        {
            Select(1);
            // Edit mode loads the selected row into the fields and relabels the add button 修改(&M).
            Menu("ToolStripMenuItemModify").PerformClick();
            Button add = Get<Button>("btnAdd");
            Assert.Equal("修改(&M)", add.Text);
            Assert.Equal("ILDASM v2.0", Get<TextBox>("txtprogramName").Text);
            Assert.Equal("%AppPath%\\v2.0\\ildasm.exe", Get<TextBox>("txtprogramPath").Text);
            Assert.Equal("", Get<TextBox>("txtStartupPath").Text);

            Get<TextBox>("txtParameters").Text = "/text";
            Get<ComboBox>("comboBoxWindowStyle").SelectedIndex = 2;
            // Saving writes the fields back into the same row, keeps its number and returns to add
            // mode with cleared fields.
            Assert.Null(ClickAdd());
            Assert.Equal(new[] { "2", "ILDASM v2.0", "%AppPath%\\v2.0\\ildasm.exe", "/text", "", "最小化" }, Row(1));
            Assert.Equal("添加(&A)", add.Text);
            Assert.Equal("", Get<TextBox>("txtprogramName").Text);
        }

        [Fact]
        public void EditRefusesTheNameOfAnotherRowIgnoringCase()
        {
            Select(1);
            // Double-clicking a row enters edit mode as the Modify item does.
            Raise(List, "OnDoubleClick", EventArgs.Empty);
            Button add = Get<Button>("btnAdd");
            Assert.Equal("修改(&M)", add.Text);

            // Another row's name in other case is refused and edit mode is kept.
            Get<TextBox>("txtprogramName").Text = "ildasm v1.1";
            Assert.Equal("错误", ClickAdd()?.Text);
            Assert.Equal("ILDASM v2.0", Row(1)[1]);
            Assert.Equal("修改(&M)", add.Text);

            // The edited row's own name in other case is accepted, so the duplicate check skips
            // that row.
            Get<TextBox>("txtprogramName").Text = "ildasm V2.0";
            Assert.Null(ClickAdd());
            Assert.Equal("ildasm V2.0", Row(1)[1]);
            Assert.Equal("添加(&A)", add.Text);
        }

        [Fact]
        public void DeleteRemovesTheRowAndClearEmptiesTheListAfterYes()
        {
            Select(1);
            // Delete asks nothing; the remaining rows renumber.
            Menu("ToolStripMenuItemDelete").PerformClick();
            Assert.Equal(new[] { "ILDASM v1.1", "ILDASM v3.5", "ILDASM v4.0" }, Names());
            AssertNumbered();

            // Clear asks first with a 确认 box: No keeps all rows, Yes empties the list.
            Action clear = Menu("ToolStripMenuItemClear").PerformClick;
            Assert.Equal("确认", Click(clear, Reply(DialogResult.No))?.Text);
            Assert.Equal(3, List.Items.Count);
            Click(clear, Reply(DialogResult.Yes));
            Assert.Empty(List.Items);
        }

        [Fact]
        public void MovesReorderAndRenumber()
        {
            Select(3);
            // Top from index 3 puts v4.0 first and shifts the others down one.
            Menu("ToolStripMenuItemTop").PerformClick();
            Assert.Equal(new[] { "ILDASM v4.0", "ILDASM v1.1", "ILDASM v2.0", "ILDASM v3.5" }, Names());
            AssertNumbered();
            Select(2);
            // Up swaps index 2 with index 1.
            Menu("ToolStripMenuItemUp").PerformClick();
            Assert.Equal(new[] { "ILDASM v4.0", "ILDASM v2.0", "ILDASM v1.1", "ILDASM v3.5" }, Names());
            Select(0);
            // Down swaps index 0 with index 1.
            Menu("ToolStripMenuItemDown").PerformClick();
            Assert.Equal(new[] { "ILDASM v2.0", "ILDASM v4.0", "ILDASM v1.1", "ILDASM v3.5" }, Names());
            Select(0);
            // Bottom moves index 0 to the end.
            Menu("ToolStripMenuItemBottom").PerformClick();
            Assert.Equal(new[] { "ILDASM v4.0", "ILDASM v1.1", "ILDASM v3.5", "ILDASM v2.0" }, Names());
            AssertNumbered();
        }

        [Fact]
        public void MenuEnablesOnlyWhatApplies()
        {
            const string modify = "ToolStripMenuItemModify", delete = "ToolStripMenuItemDelete", clear = "ToolStripMenuItemClear",
                top = "ToolStripMenuItemTop", up = "ToolStripMenuItemUp", down = "ToolStripMenuItemDown",
                bottom = "ToolStripMenuItemBottom", reset = "ToolStripMenuItemReset";
            List.SelectedItems.Clear();
            // With nothing selected only Clear and Reset apply.
            Assert.Equal(new[] { clear, reset }, EnabledMenu());
            Select(0);
            // The first row has no Top or Up; the last row, next, has no Down or Bottom.
            Assert.Equal(new[] { modify, delete, clear, down, bottom, reset }, EnabledMenu());
            Select(3);
            Assert.Equal(new[] { modify, delete, clear, top, up, reset }, EnabledMenu());
            Select(1);
            Assert.Equal(new[] { modify, delete, clear, top, up, down, bottom, reset }, EnabledMenu());
            Menu(modify).PerformClick();
            // During an edit only Modify and Reset stay enabled, so the edited row cannot be
            // deleted or moved.
            Assert.Equal(new[] { modify, reset }, EnabledMenu());
        }

        [Fact]
        public void ResetRefillsTheDefaultsAndLeavesEditMode()
        {
            // Builds a one-row list and starts editing it, to check Reset both restores the
            // defaults and ends the edit.
            Click(Menu("ToolStripMenuItemClear").PerformClick, Reply(DialogResult.Yes));
            Fill("Tool", "/opt/tool.exe", "", 0);
            ClickAdd();
            Select(0);
            Menu("ToolStripMenuItemModify").PerformClick();

            // Reset asks with a 确认 box before replacing the list.
            Assert.Equal("确认", Click(Menu("ToolStripMenuItemReset").PerformClick, Reply(DialogResult.Yes))?.Text);
            Assert.Equal(Defaults, Names());
            AssertNumbered();
            Assert.Equal("添加(&A)", Get<Button>("btnAdd").Text);
            Assert.Equal("", Get<TextBox>("txtprogramName").Text + Get<TextBox>("txtprogramPath").Text);
            Assert.Equal("标准", Get<ComboBox>("comboBoxWindowStyle").Text);
        }

        [Fact]
        public void HoverShowsTheWholeTextAsTooltip()
        {
            // toolTip1 is private, so reflection reads it to see what hover assigned.
            ToolTip tip = (ToolTip)typeof(ListManager).GetField("toolTip1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            TextBox parameters = Get<TextBox>("txtParameters");
            parameters.Text = "/out=\"a long file name.il\" /text /source /linenum";
            // Hover sets the tip to the box's full text, which may be wider than the box; an empty
            // box gets an empty tip.
            Raise(parameters, "OnMouseHover", EventArgs.Empty);
            Assert.Equal(parameters.Text, tip.GetToolTip(parameters));
            parameters.Text = "";
            Raise(parameters, "OnMouseHover", EventArgs.Empty);
            Assert.Equal("", tip.GetToolTip(parameters));
        }

        [Fact]
        public void HelpOpensTheParametersHelpDialogModally()
        {
            // Captured inside the answer, while the dialog is still open and before it is
            // disposed.
            bool modal = false;
            string text = null;
            Form dialog = Click(Get<Button>("btnHelp").PerformClick, help =>
            {
                modal = help.Modal;
                text = help.Controls.Find("txtHelp", true).Single().Text;
                ((Button)help.Controls.Find("btnOK", true).Single()).PerformClick();
            });
            // After OK closes it the dialog is disposed and the main form stays visible.
            Assert.IsType<ParametersHelp>(dialog);
            Assert.True(modal);
            Assert.Contains("命令行参数", text);
            Assert.True(dialog.IsDisposed);
            Assert.True(form.Visible);
        }

        [Fact]
        public void ClosingSavesTheListAndTheNextStartLoadsIt()
        {
            // Starting empty so the saved file holds exactly these four rows.
            Click(Menu("ToolStripMenuItemClear").PerformClick, Reply(DialogResult.Yes));
            string[][] rows =
            {
                new[] { "1", "Hidden", "/opt/a.exe", "-q", "/work\\", "隐藏" },
                new[] { "2", "工具", "/opt/b.bat", "\"x y\" z", "/opt\\", "最大化" },
                new[] { "3", "Min", "/opt/c.cmd", "", "/opt\\", "最小化" },
                new[] { "4", "Normal", "/opt/d.com", "/x", "/opt\\", "标准" },
            };
            foreach (string[] row in rows)
            {
                // Turns the style text back into its combo index.
                Fill(row[1], row[2], row[3], Array.IndexOf(new[] { "隐藏", "最大化", "最小化", "标准" }, row[5]));
                // Set after Fill because filling the path overwrites the folder with one derived
                // from it.
                Get<TextBox>("txtStartupPath").Text = row[4];
                ClickAdd();
            }
            // Closing writes list.dat; the reopened form must show every column unchanged, quotes
            // and Chinese text included.
            form.Close();
            Assert.True(File.Exists(ListPath));

            form = Open();
            Assert.Equal(rows, Enumerable.Range(0, List.Items.Count).Select(Row));
        }

        [Fact]
        public void LoadDropsEntriesWithoutNameOrPathAndNeedsACount()
        {
            // Closed first, since closing saves the list and would overwrite the file written
            // next.
            form.Close();
            // Hand-written profile XML: a programList section with Count, and program_N sections
            // of entries.
            Func<string, string, string> entry = (name, value) => "<entry name=\"" + name + "\">" + value + "</entry>";
            File.WriteAllText(ListPath, "<?xml version=\"1.0\" encoding=\"utf-8\"?><profile>"
                + "<section name=\"programList\">" + entry("Count", "4") + "</section>"
                + "<section name=\"program_0\">" + entry("Name", "NoPath") + "</section>"
                + "<section name=\"program_1\">" + entry("Name", "Kept") + entry("Path", "/opt/k.exe") + entry("WindowStyle", "2") + "</section>"
                + "<section name=\"program_2\">" + entry("Path", "/opt/noname.exe") + "</section>"
                + "<section name=\"program_3\">" + entry("Name", "NoStyle") + entry("Path", "/opt/n.exe") + "</section>"
                + "</profile>");
            form = Open();
            // Rows lacking a name or a path are skipped and the rest renumber; stored style 2
            // shows 最大化, while combo index 2 is 最小化, and a missing style gives 标准.
            Assert.Equal(new[] { "1", "Kept", "/opt/k.exe", "", "", "最大化" }, Row(0));
            Assert.Equal(new[] { "2", "NoStyle", "/opt/n.exe", "", "", "标准" }, Row(1));
            Assert.Equal(2, List.Items.Count);
            form.Close();

            // Without a Count entry in programList nothing loads, though program_0 is complete.
            File.WriteAllText(ListPath, "<?xml version=\"1.0\" encoding=\"utf-8\"?><profile><section name=\"program_0\">"
                + entry("Name", "A") + entry("Path", "/opt/a.exe") + "</section></profile>");
            form = Open();
            Assert.Empty(List.Items);
        }
    }
}
