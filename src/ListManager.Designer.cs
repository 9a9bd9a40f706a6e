namespace DotNetHelper
{
    partial class ListManager
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listViewprogram = new System.Windows.Forms.ListView();
            this.columnHeaderNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPath = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParameters = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStartupPath = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderWindowStyle = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemModify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemTop = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemUp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDown = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemReset = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBoxprogram = new System.Windows.Forms.GroupBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblWindowStyle = new System.Windows.Forms.Label();
            this.lblParameters = new System.Windows.Forms.Label();
            this.lblStartupPath = new System.Windows.Forms.Label();
            this.lblprogramPath = new System.Windows.Forms.Label();
            this.btnStartupPath = new System.Windows.Forms.Button();
            this.btnprogramPath = new System.Windows.Forms.Button();
            this.comboBoxWindowStyle = new System.Windows.Forms.ComboBox();
            this.txtParameters = new System.Windows.Forms.TextBox();
            this.txtStartupPath = new System.Windows.Forms.TextBox();
            this.txtprogramPath = new System.Windows.Forms.TextBox();
            this.txtprogramName = new System.Windows.Forms.TextBox();
            this.lblprogramName = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.groupBoxprogram.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewprogram
            // 
            this.listViewprogram.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNo,
            this.columnHeaderName,
            this.columnHeaderPath,
            this.columnHeaderParameters,
            this.columnHeaderStartupPath,
            this.columnHeaderWindowStyle});
            this.listViewprogram.ContextMenuStrip = this.contextMenuStrip1;
            this.listViewprogram.FullRowSelect = true;
            this.listViewprogram.GridLines = true;
            this.listViewprogram.Location = new System.Drawing.Point(12, 12);
            this.listViewprogram.MultiSelect = false;
            this.listViewprogram.Name = "listViewprogram";
            this.listViewprogram.ShowItemToolTips = true;
            this.listViewprogram.Size = new System.Drawing.Size(492, 259);
            this.listViewprogram.SmallImageList = this.imageList1;
            this.listViewprogram.TabIndex = 0;
            this.listViewprogram.UseCompatibleStateImageBehavior = false;
            this.listViewprogram.View = System.Windows.Forms.View.Details;
            this.listViewprogram.DoubleClick += new System.EventHandler(this.listViewprogram_DoubleClick);
            // 
            // columnHeaderNo
            // 
            this.columnHeaderNo.Text = "序号";
            this.columnHeaderNo.Width = 39;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "程序名称";
            this.columnHeaderName.Width = 80;
            // 
            // columnHeaderPath
            // 
            this.columnHeaderPath.Text = "程序路径";
            this.columnHeaderPath.Width = 101;
            // 
            // columnHeaderParameters
            // 
            this.columnHeaderParameters.Text = "参数";
            this.columnHeaderParameters.Width = 90;
            // 
            // columnHeaderStartupPath
            // 
            this.columnHeaderStartupPath.Text = "起始位置";
            this.columnHeaderStartupPath.Width = 92;
            // 
            // columnHeaderWindowStyle
            // 
            this.columnHeaderWindowStyle.Text = "窗口样式";
            this.columnHeaderWindowStyle.Width = 68;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemModify,
            this.toolStripSeparator1,
            this.ToolStripMenuItemDelete,
            this.ToolStripMenuItemClear,
            this.toolStripSeparator2,
            this.ToolStripMenuItemTop,
            this.ToolStripMenuItemUp,
            this.ToolStripMenuItemDown,
            this.ToolStripMenuItemBottom,
            this.toolStripSeparator3,
            this.ToolStripMenuItemReset});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 198);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // ToolStripMenuItemModify
            // 
            this.ToolStripMenuItemModify.Name = "ToolStripMenuItemModify";
            this.ToolStripMenuItemModify.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemModify.Text = "修改(&M)";
            this.ToolStripMenuItemModify.Click += new System.EventHandler(this.ToolStripMenuItemModify_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // ToolStripMenuItemDelete
            // 
            this.ToolStripMenuItemDelete.Name = "ToolStripMenuItemDelete";
            this.ToolStripMenuItemDelete.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemDelete.Text = "删除(&D)";
            this.ToolStripMenuItemDelete.Click += new System.EventHandler(this.ToolStripMenuItemDelete_Click);
            // 
            // ToolStripMenuItemClear
            // 
            this.ToolStripMenuItemClear.Name = "ToolStripMenuItemClear";
            this.ToolStripMenuItemClear.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemClear.Text = "清空(&C)";
            this.ToolStripMenuItemClear.Click += new System.EventHandler(this.ToolStripMenuItemClear_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // ToolStripMenuItemTop
            // 
            this.ToolStripMenuItemTop.Name = "ToolStripMenuItemTop";
            this.ToolStripMenuItemTop.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemTop.Text = "移至顶端(&T)";
            this.ToolStripMenuItemTop.Click += new System.EventHandler(this.ToolStripMenuItemTop_Click);
            // 
            // ToolStripMenuItemUp
            // 
            this.ToolStripMenuItemUp.Name = "ToolStripMenuItemUp";
            this.ToolStripMenuItemUp.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemUp.Text = "上移(&U)";
            this.ToolStripMenuItemUp.Click += new System.EventHandler(this.ToolStripMenuItemUp_Click);
            // 
            // ToolStripMenuItemDown
            // 
            this.ToolStripMenuItemDown.Name = "ToolStripMenuItemDown";
            this.ToolStripMenuItemDown.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemDown.Text = "下移(&O)";
            this.ToolStripMenuItemDown.Click += new System.EventHandler(this.ToolStripMenuItemDown_Click);
            // 
            // ToolStripMenuItemBottom
            // 
            this.ToolStripMenuItemBottom.Name = "ToolStripMenuItemBottom";
            this.ToolStripMenuItemBottom.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemBottom.Text = "移至底端(&B)";
            this.ToolStripMenuItemBottom.Click += new System.EventHandler(this.ToolStripMenuItemBottom_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(157, 6);
            // 
            // ToolStripMenuItemReset
            // 
            this.ToolStripMenuItemReset.Name = "ToolStripMenuItemReset";
            this.ToolStripMenuItemReset.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemReset.Text = "重置程序列表(&R)";
            this.ToolStripMenuItemReset.Click += new System.EventHandler(this.ToolStripMenuItemReset_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(1, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBoxprogram
            // 
            this.groupBoxprogram.Controls.Add(this.btnHelp);
            this.groupBoxprogram.Controls.Add(this.btnAdd);
            this.groupBoxprogram.Controls.Add(this.lblWindowStyle);
            this.groupBoxprogram.Controls.Add(this.lblParameters);
            this.groupBoxprogram.Controls.Add(this.lblStartupPath);
            this.groupBoxprogram.Controls.Add(this.lblprogramPath);
            this.groupBoxprogram.Controls.Add(this.btnStartupPath);
            this.groupBoxprogram.Controls.Add(this.btnprogramPath);
            this.groupBoxprogram.Controls.Add(this.comboBoxWindowStyle);
            this.groupBoxprogram.Controls.Add(this.txtParameters);
            this.groupBoxprogram.Controls.Add(this.txtStartupPath);
            this.groupBoxprogram.Controls.Add(this.txtprogramPath);
            this.groupBoxprogram.Controls.Add(this.txtprogramName);
            this.groupBoxprogram.Controls.Add(this.lblprogramName);
            this.groupBoxprogram.Location = new System.Drawing.Point(12, 277);
            this.groupBoxprogram.Name = "groupBoxprogram";
            this.groupBoxprogram.Size = new System.Drawing.Size(492, 129);
            this.groupBoxprogram.TabIndex = 1;
            this.groupBoxprogram.TabStop = false;
            this.groupBoxprogram.Text = "程序";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(262, 98);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(57, 23);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Text = "帮助(&H)";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(411, 15);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblWindowStyle
            // 
            this.lblWindowStyle.AutoSize = true;
            this.lblWindowStyle.Location = new System.Drawing.Point(325, 101);
            this.lblWindowStyle.Name = "lblWindowStyle";
            this.lblWindowStyle.Size = new System.Drawing.Size(59, 12);
            this.lblWindowStyle.TabIndex = 13;
            this.lblWindowStyle.Text = "窗口样式:";
            // 
            // lblParameters
            // 
            this.lblParameters.AutoSize = true;
            this.lblParameters.Location = new System.Drawing.Point(6, 101);
            this.lblParameters.Name = "lblParameters";
            this.lblParameters.Size = new System.Drawing.Size(59, 12);
            this.lblParameters.TabIndex = 12;
            this.lblParameters.Text = "运行参数:";
            // 
            // lblStartupPath
            // 
            this.lblStartupPath.AutoSize = true;
            this.lblStartupPath.Location = new System.Drawing.Point(6, 74);
            this.lblStartupPath.Name = "lblStartupPath";
            this.lblStartupPath.Size = new System.Drawing.Size(59, 12);
            this.lblStartupPath.TabIndex = 11;
            this.lblStartupPath.Text = "起始位置:";
            // 
            // lblprogramPath
            // 
            this.lblprogramPath.AutoSize = true;
            this.lblprogramPath.Location = new System.Drawing.Point(6, 47);
            this.lblprogramPath.Name = "lblprogramPath";
            this.lblprogramPath.Size = new System.Drawing.Size(59, 12);
            this.lblprogramPath.TabIndex = 10;
            this.lblprogramPath.Text = "程序路径:";
            // 
            // btnStartupPath
            // 
            this.btnStartupPath.Location = new System.Drawing.Point(444, 71);
            this.btnStartupPath.Name = "btnStartupPath";
            this.btnStartupPath.Size = new System.Drawing.Size(42, 20);
            this.btnStartupPath.TabIndex = 5;
            this.btnStartupPath.Text = "...";
            this.btnStartupPath.UseVisualStyleBackColor = true;
            this.btnStartupPath.Click += new System.EventHandler(this.btnStartupPath_Click);
            // 
            // btnprogramPath
            // 
            this.btnprogramPath.Location = new System.Drawing.Point(444, 44);
            this.btnprogramPath.Name = "btnprogramPath";
            this.btnprogramPath.Size = new System.Drawing.Size(42, 20);
            this.btnprogramPath.TabIndex = 3;
            this.btnprogramPath.Text = "...";
            this.btnprogramPath.UseVisualStyleBackColor = true;
            this.btnprogramPath.Click += new System.EventHandler(this.btnprogramPath_Click);
            // 
            // comboBoxWindowStyle
            // 
            this.comboBoxWindowStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWindowStyle.FormattingEnabled = true;
            this.comboBoxWindowStyle.Items.AddRange(new object[] {
            "隐藏",
            "最大化",
            "最小化",
            "标准"});
            this.comboBoxWindowStyle.Location = new System.Drawing.Point(390, 99);
            this.comboBoxWindowStyle.Name = "comboBoxWindowStyle";
            this.comboBoxWindowStyle.Size = new System.Drawing.Size(96, 20);
            this.comboBoxWindowStyle.TabIndex = 8;
            // 
            // txtParameters
            // 
            this.txtParameters.Location = new System.Drawing.Point(71, 98);
            this.txtParameters.Name = "txtParameters";
            this.txtParameters.Size = new System.Drawing.Size(185, 21);
            this.txtParameters.TabIndex = 6;
            this.txtParameters.MouseHover += new System.EventHandler(this.txtParameters_MouseHover);
            // 
            // txtStartupPath
            // 
            this.txtStartupPath.AllowDrop = true;
            this.txtStartupPath.BackColor = System.Drawing.SystemColors.Window;
            this.txtStartupPath.Location = new System.Drawing.Point(71, 71);
            this.txtStartupPath.Name = "txtStartupPath";
            this.txtStartupPath.ReadOnly = true;
            this.txtStartupPath.Size = new System.Drawing.Size(367, 21);
            this.txtStartupPath.TabIndex = 4;
            this.txtStartupPath.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtStartupPath_DragDrop);
            this.txtStartupPath.MouseHover += new System.EventHandler(this.txtStartupPath_MouseHover);
            this.txtStartupPath.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtStartupPath_DragEnter);
            // 
            // txtprogramPath
            // 
            this.txtprogramPath.AllowDrop = true;
            this.txtprogramPath.BackColor = System.Drawing.SystemColors.Window;
            this.txtprogramPath.Location = new System.Drawing.Point(71, 44);
            this.txtprogramPath.Name = "txtprogramPath";
            this.txtprogramPath.ReadOnly = true;
            this.txtprogramPath.Size = new System.Drawing.Size(367, 21);
            this.txtprogramPath.TabIndex = 2;
            this.txtprogramPath.TextChanged += new System.EventHandler(this.txtprogramPath_TextChanged);
            this.txtprogramPath.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtprogramPath_DragDrop);
            this.txtprogramPath.MouseHover += new System.EventHandler(this.txtprogramPath_MouseHover);
            this.txtprogramPath.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtprogramPath_DragEnter);
            // 
            // txtprogramName
            // 
            this.txtprogramName.Location = new System.Drawing.Point(71, 17);
            this.txtprogramName.Name = "txtprogramName";
            this.txtprogramName.Size = new System.Drawing.Size(334, 21);
            this.txtprogramName.TabIndex = 1;
            this.txtprogramName.MouseHover += new System.EventHandler(this.txtprogramName_MouseHover);
            // 
            // lblprogramName
            // 
            this.lblprogramName.AutoSize = true;
            this.lblprogramName.Location = new System.Drawing.Point(6, 20);
            this.lblprogramName.Name = "lblprogramName";
            this.lblprogramName.Size = new System.Drawing.Size(59, 12);
            this.lblprogramName.TabIndex = 0;
            this.lblprogramName.Text = "程序名称:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "程序文件 (*.exe;*.com;*.bat;*.cmd;*.pif)|*.exe;*.com;*.bat;*.cmd;*.pif";
            // 
            // ListManager
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 415);
            this.Controls.Add(this.groupBoxprogram);
            this.Controls.Add(this.listViewprogram);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "管理程序列表";
            this.Load += new System.EventHandler(this.ListManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListManager_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBoxprogram.ResumeLayout(false);
            this.groupBoxprogram.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listViewprogram;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColumnHeader columnHeaderNo;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderPath;
        private System.Windows.Forms.ColumnHeader columnHeaderParameters;
        private System.Windows.Forms.ColumnHeader columnHeaderStartupPath;
        private System.Windows.Forms.ColumnHeader columnHeaderWindowStyle;
        private System.Windows.Forms.GroupBox groupBoxprogram;
        private System.Windows.Forms.TextBox txtprogramName;
        private System.Windows.Forms.Label lblprogramName;
        private System.Windows.Forms.Button btnStartupPath;
        private System.Windows.Forms.Button btnprogramPath;
        private System.Windows.Forms.ComboBox comboBoxWindowStyle;
        private System.Windows.Forms.TextBox txtParameters;
        private System.Windows.Forms.TextBox txtStartupPath;
        private System.Windows.Forms.TextBox txtprogramPath;
        private System.Windows.Forms.Label lblWindowStyle;
        private System.Windows.Forms.Label lblParameters;
        private System.Windows.Forms.Label lblStartupPath;
        private System.Windows.Forms.Label lblprogramPath;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemModify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTop;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemUp;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDown;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemBottom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemReset;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
