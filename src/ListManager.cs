/*
 * Lets the user keep a list of launchable programs, each with a name, program path, arguments,
 * start folder and window style, and stores that list in "list.dat" next to the executable. Load
 * fills the list view from the file, or with four built-in ILDASM rows if the file is missing, and
 * FormClosing writes the view back. The view is the only working copy, and column 0 is a 1-based
 * row number that UpdateListViewNumber refreshes after each change. The lower group box either
 * adds a row or edits one, depending on btnAdd's caption, which Modify and double-click switch to
 * edit mode.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace DotNetHelper
{
    public partial class ListManager : Form
    {
        /// <summary>
        /// Full path of the list file, set in ListManager_Load; SaveList and LoadList both depend
        /// on it, so neither may run before Load.
        /// </summary>
        private string strListPath;
        /// <summary>
        /// Row index being edited; it starts at -1 and is only meaningful while btnAdd shows the
        /// edit caption, as set by ToolStripMenuItemModify_Click or listViewprogram_DoubleClick.
        /// </summary>
        private int intSelectedIndex = -1;

        public ListManager()
        {
            InitializeComponent();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The help form is shown modally and disposed by hand, because a form shown with
            // ShowDialog is not disposed when it closes.
            ParametersHelp helpForm = new ParametersHelp();
            helpForm.ShowDialog();
            helpForm.Dispose();
        }

        private void ListManager_Load(object sender, EventArgs e)
        {
            // Index 3 is the fourth combo item, "标准" (normal), so new entries default to a normal
            // window.
            comboBoxWindowStyle.SelectedIndex = 3;
            strListPath = Path.Combine(Application.StartupPath, "list.dat");
            if (File.Exists(strListPath))
            {
                // LoadList leaves column 0 empty, so the rows are numbered right after loading.
                LoadList();
                UpdateListViewNumber();
            }
            else
            {
                // These rows carry their own numbers, so no renumbering pass is needed here.
                GetDefaultItems();
            }
        }

        private void SaveList()
        {
            // The file is rebuilt from scratch, so it holds only the current Count and its
            // program_0 to program_(Count-1) sections; e.g. a list cut from 5 rows to 3 leaves no
            // program_3 or program_4 behind.
            if (File.Exists(strListPath)) File.Delete(strListPath);

            AMS.Profile.Xml xml = new AMS.Profile.Xml(strListPath);
            int iCount = listViewprogram.Items.Count;
            // LoadList reads this Count to know how many program_i sections to look for.
            xml.SetValue("programList", "Count", iCount);
            using (AMS.Profile.XmlBuffer b = xml.Buffer())
            {
                for (int i = 0; i < iCount; i++)
                {
                    string strprogramName = listViewprogram.Items[i].SubItems[1].Text;
                    string strprogramPath = listViewprogram.Items[i].SubItems[2].Text;
                    string strParameters = listViewprogram.Items[i].SubItems[3].Text;
                    string strStartupPath = listViewprogram.Items[i].SubItems[4].Text;
                    // The style text is stored as a code: hidden 1, maximized 2, minimized 3,
                    // normal 4; text matching none of these is written as -1.
                    int intWindowStyle = -1;
                    switch (listViewprogram.Items[i].SubItems[5].Text)
                    {
                        case "隐藏":
                            intWindowStyle = 1;
                            break;
                        case "最大化":
                            intWindowStyle = 2;
                            break;
                        case "最小化":
                            intWindowStyle = 3;
                            break;
                        case "标准":
                            intWindowStyle = 4;
                            break;
                    }
                    xml.SetValue("program_" + i, "Name", strprogramName);
                    xml.SetValue("program_" + i, "Path", strprogramPath);
                    xml.SetValue("program_" + i, "Parameters", strParameters);
                    xml.SetValue("program_" + i, "StartupPath", strStartupPath);
                    xml.SetValue("program_" + i, "WindowStyle", intWindowStyle);
                }
            }
        }

        /// <summary>
        /// Reads the sections written by SaveList in the same order and rebuilds one list view row
        /// per valid entry, leaving the number column for UpdateListViewNumber.
        /// </summary>
        private void LoadList()
        {
            AMS.Profile.Xml xml = new AMS.Profile.Xml(strListPath);
            // A missing Count reads as 0, and then no rows are added.
            int iCount = xml.GetValue("programList", "Count", 0);
            using (AMS.Profile.XmlBuffer b = xml.Buffer())
            {
                for (int i = 0; i < iCount; i++)
                {
                    string strprogramName = xml.GetValue("program_" + i, "Name", "");
                    string strprogramPath = xml.GetValue("program_" + i, "Path", "");
                    string strParameters = xml.GetValue("program_" + i, "Parameters", "");
                    string strStartupPath = xml.GetValue("program_" + i, "StartupPath", "");
                    // A missing WindowStyle key defaults to 4, shown as "标准" (normal).
                    int intWindowStyle = xml.GetValue("program_" + i, "WindowStyle", 4);
                    // Entries without both a name and a path are skipped, so the rows left after
                    // loading are numbered again without gaps.
                    if (strprogramName.Length > 0 && strprogramPath.Length > 0)
                    {
                        // The item's own Text (column 0) stays empty here; its subitems fill
                        // columns 1 to 5 in the same order as the column headers.
                        ListViewItem item = new ListViewItem();
                        item.SubItems.Add(strprogramName);
                        item.SubItems.Add(strprogramPath);
                        item.SubItems.Add(strParameters);
                        item.SubItems.Add(strStartupPath);
                        switch (intWindowStyle)
                        {
                            case 1:
                                item.SubItems.Add("隐藏");
                                break;
                            case 2:
                                item.SubItems.Add("最大化");
                                break;
                            case 3:
                                item.SubItems.Add("最小化");
                                break;
                            case 4:
                                item.SubItems.Add("标准");
                                break;
                        }
                        listViewprogram.Items.Add(item);
                    }
                }
            }
        }

        private void btnprogramPath_Click(object sender, EventArgs e)
        {
            // Reset clears any earlier state of the dialog, so the filter is set again afterwards
            // to the same program types that the drag-drop check accepts.
            openFileDialog1.Reset();
            openFileDialog1.Filter = "程序文件 (*.exe;*.com;*.bat;*.cmd;*.pif)|*.exe;*.com;*.bat;*.cmd;*.pif";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Setting the path raises txtprogramPath_TextChanged, which also fills the start
                // folder and, if empty, the name.
                txtprogramPath.Text = openFileDialog1.FileName;
            }
        }

        private void btnStartupPath_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Reset();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtStartupPath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Adds a new row or saves the row at intSelectedIndex, depending on btnAdd's caption, and
        /// rejects any name that matches another row ignoring case; on rejection the fields stay
        /// filled so the user can correct them.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The check uses the untrimmed text, while the stored name is trimmed on the next
            // lines.
            if (txtprogramName.Text.Length > 0 && txtprogramPath.Text.Length > 0)
            {
                bool blOk = true;
                string strprogramName = txtprogramName.Text.Trim();
                string strprogramPath = txtprogramPath.Text;
                string strParameters = txtParameters.Text;
                string strStartupPath = txtStartupPath.Text;
                // SelectedItem is the combo text, such as "最小化", which is what the list view
                // stores in column 5.
                string strWindowStyle = comboBoxWindowStyle.SelectedItem.ToString();
                // The caption is the mode flag: "添加(&A)" means add, and any other caption means
                // edit the row at intSelectedIndex.
                if (string.Compare(btnAdd.Text, "添加(&A)", true) == 0)
                {
                    if (!IsExistTitle(strprogramName))
                    {
                        ListViewItem item = new ListViewItem();
                        item.SubItems.Add(strprogramName);
                        item.SubItems.Add(strprogramPath);
                        item.SubItems.Add(strParameters);
                        item.SubItems.Add(strStartupPath);
                        item.SubItems.Add(strWindowStyle);
                        // The new row is appended with an empty number column;
                        // UpdateListViewNumber below fills it.
                        listViewprogram.Items.Add(item);
                    }
                    else
                    {
                        blOk = false;
                        MessageBox.Show("要添加的程序已位于程序列表中，请重试!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    bool blExistTitle = false;
                    for (int i = 0; i < listViewprogram.Items.Count; i++)
                    {
                        if (i != intSelectedIndex)
                        {
                            // The edited row is skipped so that keeping its own name is not a
                            // clash. Names are compared ignoring case, as in IsExistTitle.
                            if (string.Compare(listViewprogram.Items[i].SubItems[1].Text, strprogramName, true) == 0)
                            {
                                blExistTitle = true;
                            }
                        }
                    }
                    if (!blExistTitle)
                    {
                        listViewprogram.Items[intSelectedIndex].SubItems[1].Text = strprogramName;
                        listViewprogram.Items[intSelectedIndex].SubItems[2].Text = strprogramPath;
                        listViewprogram.Items[intSelectedIndex].SubItems[3].Text = strParameters;
                        listViewprogram.Items[intSelectedIndex].SubItems[4].Text = strStartupPath;
                        listViewprogram.Items[intSelectedIndex].SubItems[5].Text = strWindowStyle;
                        // Switching the caption back ends edit mode, so the context menu offers
                        // all of its commands again.
                        btnAdd.Text = "添加(&A)";
                    }
                    else
                    {
                        blOk = false;
                        MessageBox.Show("修改后的程序名称与程序列表中已存在的程序名称重复，请重试!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                // This runs whether or not the add or edit succeeded; it only rewrites numbers.
                UpdateListViewNumber();
                if (blOk)
                {
                    // Fields are cleared only after a success, so a rejected duplicate keeps the
                    // user's input.
                    ResetControl();
                }
            }
        }

        /// <summary>
        /// Empties all input fields and puts the window style back to index 3 ("标准"); it does not
        /// change btnAdd's caption.
        /// </summary>
        private void ResetControl()
        {
            txtprogramName.Clear();
            txtprogramPath.Clear();
            txtStartupPath.Clear();
            txtParameters.Clear();
            comboBoxWindowStyle.SelectedIndex = 3;
        }

        /// <summary>
        /// Case-insensitive search of column 1 over every row, used in add mode; e.g. "ildasm v2.0"
        /// matches an existing "ILDASM v2.0".
        /// </summary>
        private bool IsExistTitle(string strprogramName)
        {
            for (int i = 0; i < listViewprogram.Items.Count; i++)
            {
                string strTemp = listViewprogram.Items[i].SubItems[1].Text;
                if (string.Compare(strprogramName, strTemp, true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Writes 1-based positions into column 0; e.g. after moving the third row to the top it
        /// shows "1", and the old first and second rows show "2" and "3".
        /// </summary>
        private void UpdateListViewNumber()
        {
            for (int i = 0; i < listViewprogram.Items.Count; i++)
            {
                listViewprogram.Items[i].Text = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Menu items are first all disabled and then enabled by state; Reset is never touched and
        /// stays available.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            ToolStripMenuItemBottom.Enabled = false;
            ToolStripMenuItemClear.Enabled = false;
            ToolStripMenuItemDelete.Enabled = false;
            ToolStripMenuItemDown.Enabled = false;
            ToolStripMenuItemModify.Enabled = false;
            ToolStripMenuItemTop.Enabled = false;
            ToolStripMenuItemUp.Enabled = false;
            // In edit mode only Modify is offered, so rows cannot be moved or deleted while
            // intSelectedIndex points at the row being edited.
            if (string.Compare(btnAdd.Text, "修改(&M)", true) == 0)
            {
                ToolStripMenuItemModify.Enabled = true;
                return;
            }
            if (listViewprogram.Items.Count > 0) ToolStripMenuItemClear.Enabled = true;
            if (listViewprogram.SelectedItems.Count > 0)
            {
                ToolStripMenuItemDelete.Enabled = true;
                ToolStripMenuItemModify.Enabled = true;
                ToolStripMenuItemUp.Enabled = true;
                ToolStripMenuItemDown.Enabled = true;
                ToolStripMenuItemTop.Enabled = true;
                ToolStripMenuItemBottom.Enabled = true;
                // With MultiSelect off there is at most one selected row; e.g. the first of three
                // rows disables Up and Top but keeps Down and Bottom.
                if (listViewprogram.SelectedItems[0].Index == 0)
                {
                    ToolStripMenuItemUp.Enabled = false;
                    ToolStripMenuItemTop.Enabled = false;
                }
                if (listViewprogram.SelectedItems[0].Index == listViewprogram.Items.Count - 1)
                {
                    ToolStripMenuItemDown.Enabled = false;
                    ToolStripMenuItemBottom.Enabled = false;
                }
            }
        }

        private void ToolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (listViewprogram.SelectedItems.Count > 0)
            {
                // Removing shifts the later rows up, so the numbers are rewritten next.
                listViewprogram.SelectedItems[0].Remove();
                UpdateListViewNumber();
            }
        }

        private void ToolStripMenuItemClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("你确定你想要清空当前的程序列表吗?", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // An empty list has no numbers to refresh.
                listViewprogram.Items.Clear();
            }
        }

        /// <summary>
        /// Moves the selected row to index 0 by removing and inserting the same item, then
        /// renumbers.
        /// </summary>
        private void ToolStripMenuItemTop_Click(object sender, EventArgs e)
        {
            if (listViewprogram.SelectedItems.Count > 0)
            {
                ListViewItem item = listViewprogram.SelectedItems[0];
                listViewprogram.Items.Remove(item);
                listViewprogram.Items.Insert(0, item);
                UpdateListViewNumber();
            }
        }

        private void ToolStripMenuItemUp_Click(object sender, EventArgs e)
        {
            if (listViewprogram.SelectedItems.Count > 0)
            {
                int intTempIndex = listViewprogram.SelectedItems[0].Index;
                ListViewItem item = listViewprogram.SelectedItems[0];
                listViewprogram.Items.Remove(item);
                // The menu disables Up on the first row, so the index is at least 1 here; e.g. a
                // row at index 2 is reinserted at 1.
                listViewprogram.Items.Insert(intTempIndex - 1, item);
                UpdateListViewNumber();
            }
        }

        private void ToolStripMenuItemDown_Click(object sender, EventArgs e)
        {
            if (listViewprogram.SelectedItems.Count > 0)
            {
                int intTempIndex = listViewprogram.SelectedItems[0].Index;
                ListViewItem item = listViewprogram.SelectedItems[0];
                listViewprogram.Items.Remove(item);
                // After the removal the list is one shorter, so inserting at the old index + 1
                // places the row one step lower; e.g. index 1 of 3 becomes index 2, the last
                // position.
                listViewprogram.Items.Insert(intTempIndex + 1, item);
                UpdateListViewNumber();
            }
        }

        private void ToolStripMenuItemBottom_Click(object sender, EventArgs e)
        {
            if (listViewprogram.SelectedItems.Count > 0)
            {
                ListViewItem item = listViewprogram.SelectedItems[0];
                listViewprogram.Items.Remove(item);
                // Items.Count is read after Remove, so this inserts at the end of the shortened
                // list.
                listViewprogram.Items.Insert(listViewprogram.Items.Count, item);
                UpdateListViewNumber();
            }
        }

        /// <summary>
        /// After confirmation, drops all rows, clears the fields, leaves edit mode and restores the
        /// built-in rows; the file itself is only rewritten when the form closes.
        /// </summary>
        private void ToolStripMenuItemReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("你确定你想要重置为默认的程序列表吗?", "确认", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                listViewprogram.Items.Clear();
                ResetControl();
                if (string.Compare(btnAdd.Text, "修改(&M)", true) == 0)
                {
                    btnAdd.Text = "添加(&A)";
                }
                GetDefaultItems();
            }
        }

        /// <summary>
        /// Builds four rows with numbers 1 to 4; e.g. for i = 1 the row is "2", "ILDASM v2.0",
        /// "%AppPath%\v2.0\ildasm.exe", no parameters, no start folder, "标准".
        /// </summary>
        private void GetDefaultItems()
        {
            string[] strDefault = { "v1.1", "v2.0", "v3.5", "v4.0" };
            for (int i = 0; i < strDefault.Length; i++)
            {
                ListViewItem item = new ListViewItem((i + 1).ToString());
                item.SubItems.Add("ILDASM " + strDefault[i]);
                // The %AppPath% token is stored as literal text; this form does not expand it.
                item.SubItems.Add("%AppPath%\\" + strDefault[i] + "\\ildasm.exe");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("标准");
                listViewprogram.Items.Add(item);
            }
        }

        /// <summary>
        /// Copies the selected row into the fields and switches to edit mode, the same as
        /// listViewprogram_DoubleClick.
        /// </summary>
        private void ToolStripMenuItemModify_Click(object sender, EventArgs e)
        {
            if (listViewprogram.SelectedItems.Count > 0)
            {
                btnAdd.Text = "修改(&M)";
                intSelectedIndex = listViewprogram.SelectedItems[0].Index;
                // The name is filled before the path, so the TextChanged handler sees a non-empty
                // name and keeps it.
                txtprogramName.Text = listViewprogram.SelectedItems[0].SubItems[1].Text;
                txtprogramPath.Text = listViewprogram.SelectedItems[0].SubItems[2].Text;
                txtParameters.Text = listViewprogram.SelectedItems[0].SubItems[3].Text;
                // This comes after the path assignment because setting the path makes
                // txtprogramPath_TextChanged overwrite the start folder with the program's
                // directory; this line puts the stored value back.
                txtStartupPath.Text = listViewprogram.SelectedItems[0].SubItems[4].Text;
                // Column 5 holds one of the combo's item strings, so assigning the text selects
                // the matching item.
                comboBoxWindowStyle.SelectedItem = listViewprogram.SelectedItems[0].SubItems[5].Text;
            }
        }

        /// <summary>
        /// Shared by the four MouseHover handlers; sender must be a TextBox, and the tip shows its
        /// full text, which helps when a long path does not fit.
        /// </summary>
        private void SetToolTips(object sender)
        {
            TextBox txtTemp = (TextBox)sender;
            if (txtTemp.Text.Length > 0)
            {
                toolTip1.SetToolTip(txtTemp, txtTemp.Text);
            }
            else
            {
                // An empty tip replaces any text left over from an earlier hover.
                toolTip1.SetToolTip(txtTemp, "");
            }
        }

        private void txtprogramName_MouseHover(object sender, EventArgs e)
        {
            SetToolTips(sender);
        }

        private void txtprogramPath_MouseHover(object sender, EventArgs e)
        {
            SetToolTips(sender);
        }

        private void txtStartupPath_MouseHover(object sender, EventArgs e)
        {
            SetToolTips(sender);
        }

        private void txtParameters_MouseHover(object sender, EventArgs e)
        {
            SetToolTips(sender);
        }

        /// <summary>
        /// The list is saved on every close, whether or not anything changed.
        /// </summary>
        private void ListManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveList();
        }

        private void txtprogramPath_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy cursor; any other data gets None, so it cannot be
            // dropped.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void txtprogramPath_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] strPaths = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                // Only the first of several dropped files is used.
                string strTempPath = strPaths[0];
                string strExtension = Path.GetExtension(strTempPath);
                // The accepted extensions match the open dialog's filter; other files are ignored
                // without a message.
                if (string.Compare(strExtension, ".exe", true) == 0
                    || string.Compare(strExtension, ".com", true) == 0
                    || string.Compare(strExtension, ".bat", true) == 0
                    || string.Compare(strExtension, ".cmd", true) == 0
                    || string.Compare(strExtension, ".pif", true) == 0)
                {
                    txtprogramPath.Text = strTempPath;
                }
            }
        }

        private void txtStartupPath_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void txtStartupPath_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] strPaths = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                string strTempPath = strPaths[0];
                // Only an existing directory is accepted, so a dropped file leaves the start
                // folder unchanged.
                if (Directory.Exists(strTempPath))
                {
                    txtStartupPath.Text = strTempPath;
                }
            }
        }

        /// <summary>
        /// Opens the selected row for editing, like the Modify menu item; the same field order
        /// keeps the stored start folder.
        /// </summary>
        private void listViewprogram_DoubleClick(object sender, EventArgs e)
        {
            if (listViewprogram.SelectedItems.Count > 0)
            {
                btnAdd.Text = "修改(&M)";
                intSelectedIndex = listViewprogram.SelectedItems[0].Index;
                txtprogramName.Text = listViewprogram.SelectedItems[0].SubItems[1].Text;
                txtprogramPath.Text = listViewprogram.SelectedItems[0].SubItems[2].Text;
                txtParameters.Text = listViewprogram.SelectedItems[0].SubItems[3].Text;
                txtStartupPath.Text = listViewprogram.SelectedItems[0].SubItems[4].Text;
                comboBoxWindowStyle.SelectedItem = listViewprogram.SelectedItems[0].SubItems[5].Text;
            }
        }

        /// <summary>
        /// Whenever the program path changes, the start folder is reset to its directory plus a
        /// backslash, and an empty name is filled from the file name; e.g. "C:\Tools\app.exe" gives
        /// "C:\Tools\" and "app".
        /// </summary>
        private void txtprogramPath_TextChanged(object sender, EventArgs e)
        {
            if (txtprogramPath.Text.Length > 0)
            {
                txtStartupPath.Text = Path.GetDirectoryName(txtprogramPath.Text) + "\\";
                // An existing name is left as it is, so a name typed before choosing the file is
                // kept.
                if (txtprogramName.Text.Length <= 0) txtprogramName.Text = Path.GetFileNameWithoutExtension(txtprogramPath.Text);
            }
        }
    }
}
