namespace AccountDiary
{
    partial class frmMaster
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaster));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btn_exit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ctrlDgv1 = new AccountDiary.CtrlDgv();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ctrlDgv2 = new AccountDiary.CtrlDgv();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ctrlDgv3 = new AccountDiary.CtrlDgv();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.ctrlDgv4 = new AccountDiary.CtrlDgv();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.ctrlDgv5 = new AccountDiary.CtrlDgv();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.ctrlDgv6 = new AccountDiary.CtrlDgv();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.NUM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAMOKUNAME1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DISP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALIVE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHOW_CODE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHOW_KAMOKUNAME1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EDIT_DISP1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.EDIT_ALIVE1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NUM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAMOKUNAME2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DISP2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALIVE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHOW_CODE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHOW_KAMOKUNAME2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EDIT_DISP2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.EDIT_ALIVE2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NUM3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODE3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAMOKUNAME3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DISP3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALIVE3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHOW_CODE3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHOW_KAMOKUNAME3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EDIT_DISP3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.EDIT_ALIVE3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NUM4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODE4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAMOKUNAME4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DISP4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALIVE4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHOW_CODE4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHOW_KAMOKUNAME4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EDIT_DISP4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.EDIT_ALIVE4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NUM5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODE5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAMOKUNAME5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DISP5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALIVE5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHOW_CODE5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHOW_KAMOKUNAME5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EDIT_DISP5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.EDIT_ALIVE5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NUM6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODE6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAMOKUNAME6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DISP6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALIVE6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHOW_CODE6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHOW_KAMOKUNAME6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EDIT_DISP6 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.EDIT_ALIVE6 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.DimGray;
            this.splitContainer1.Panel1.Controls.Add(this.btn_exit);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(391, 452);
            this.splitContainer1.SplitterDistance = 44;
            this.splitContainer1.TabIndex = 1;
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_exit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_exit.BackgroundImage")));
            this.btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_exit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_exit.Location = new System.Drawing.Point(319, 0);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(72, 44);
            this.btn_exit.TabIndex = 3;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 44);
            this.label1.TabIndex = 2;
            this.label1.Text = "勘定科目登録・変更";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(391, 404);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ctrlDgv1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(383, 378);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "資産";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ctrlDgv1
            // 
            this.ctrlDgv1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.ctrlDgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ctrlDgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NUM1,
            this.CODE1,
            this.KAMOKUNAME1,
            this.DISP1,
            this.ALIVE1,
            this.SHOW_CODE1,
            this.SHOW_KAMOKUNAME1,
            this.EDIT_DISP1,
            this.EDIT_ALIVE1});
            this.ctrlDgv1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.ctrlDgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDgv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.ctrlDgv1.Location = new System.Drawing.Point(3, 3);
            this.ctrlDgv1.Name = "ctrlDgv1";
            this.ctrlDgv1.price = 0;
            this.ctrlDgv1.RowTemplate.Height = 21;
            this.ctrlDgv1.Size = new System.Drawing.Size(377, 372);
            this.ctrlDgv1.TabIndex = 1;
            this.ctrlDgv1.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.ctrlDgv_DefaultValuesNeeded);
            this.ctrlDgv1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv_EditingControlShowing);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ctrlDgv2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(395, 378);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "負債";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ctrlDgv2
            // 
            this.ctrlDgv2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.ctrlDgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ctrlDgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NUM2,
            this.CODE2,
            this.KAMOKUNAME2,
            this.DISP2,
            this.ALIVE2,
            this.SHOW_CODE2,
            this.SHOW_KAMOKUNAME2,
            this.EDIT_DISP2,
            this.EDIT_ALIVE2});
            this.ctrlDgv2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.ctrlDgv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDgv2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.ctrlDgv2.Location = new System.Drawing.Point(3, 3);
            this.ctrlDgv2.Name = "ctrlDgv2";
            this.ctrlDgv2.price = 0;
            this.ctrlDgv2.RowTemplate.Height = 21;
            this.ctrlDgv2.Size = new System.Drawing.Size(389, 372);
            this.ctrlDgv2.TabIndex = 2;
            this.ctrlDgv2.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.ctrlDgv_DefaultValuesNeeded);
            this.ctrlDgv2.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv_EditingControlShowing);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ctrlDgv3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(395, 378);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "売上等収入";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ctrlDgv3
            // 
            this.ctrlDgv3.BackgroundColor = System.Drawing.SystemColors.Control;
            this.ctrlDgv3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ctrlDgv3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NUM3,
            this.CODE3,
            this.KAMOKUNAME3,
            this.DISP3,
            this.ALIVE3,
            this.SHOW_CODE3,
            this.SHOW_KAMOKUNAME3,
            this.EDIT_DISP3,
            this.EDIT_ALIVE3});
            this.ctrlDgv3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.ctrlDgv3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDgv3.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.ctrlDgv3.Location = new System.Drawing.Point(3, 3);
            this.ctrlDgv3.Name = "ctrlDgv3";
            this.ctrlDgv3.price = 0;
            this.ctrlDgv3.RowTemplate.Height = 21;
            this.ctrlDgv3.Size = new System.Drawing.Size(389, 372);
            this.ctrlDgv3.TabIndex = 2;
            this.ctrlDgv3.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.ctrlDgv_DefaultValuesNeeded);
            this.ctrlDgv3.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv_EditingControlShowing);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.ctrlDgv4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(395, 378);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "仕入等支出";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // ctrlDgv4
            // 
            this.ctrlDgv4.BackgroundColor = System.Drawing.SystemColors.Control;
            this.ctrlDgv4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ctrlDgv4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NUM4,
            this.CODE4,
            this.KAMOKUNAME4,
            this.DISP4,
            this.ALIVE4,
            this.SHOW_CODE4,
            this.SHOW_KAMOKUNAME4,
            this.EDIT_DISP4,
            this.EDIT_ALIVE4});
            this.ctrlDgv4.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.ctrlDgv4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDgv4.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.ctrlDgv4.Location = new System.Drawing.Point(3, 3);
            this.ctrlDgv4.Name = "ctrlDgv4";
            this.ctrlDgv4.price = 0;
            this.ctrlDgv4.RowTemplate.Height = 21;
            this.ctrlDgv4.Size = new System.Drawing.Size(389, 372);
            this.ctrlDgv4.TabIndex = 2;
            this.ctrlDgv4.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.ctrlDgv_DefaultValuesNeeded);
            this.ctrlDgv4.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv_EditingControlShowing);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.ctrlDgv5);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(395, 378);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "営業外収益";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // ctrlDgv5
            // 
            this.ctrlDgv5.BackgroundColor = System.Drawing.SystemColors.Control;
            this.ctrlDgv5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ctrlDgv5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NUM5,
            this.CODE5,
            this.KAMOKUNAME5,
            this.DISP5,
            this.ALIVE5,
            this.SHOW_CODE5,
            this.SHOW_KAMOKUNAME5,
            this.EDIT_DISP5,
            this.EDIT_ALIVE5});
            this.ctrlDgv5.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.ctrlDgv5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDgv5.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.ctrlDgv5.Location = new System.Drawing.Point(3, 3);
            this.ctrlDgv5.Name = "ctrlDgv5";
            this.ctrlDgv5.price = 0;
            this.ctrlDgv5.RowTemplate.Height = 21;
            this.ctrlDgv5.Size = new System.Drawing.Size(389, 372);
            this.ctrlDgv5.TabIndex = 2;
            this.ctrlDgv5.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.ctrlDgv_DefaultValuesNeeded);
            this.ctrlDgv5.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv_EditingControlShowing);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.ctrlDgv6);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(395, 378);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "営業外支出";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // ctrlDgv6
            // 
            this.ctrlDgv6.BackgroundColor = System.Drawing.SystemColors.Control;
            this.ctrlDgv6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ctrlDgv6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NUM6,
            this.CODE6,
            this.KAMOKUNAME6,
            this.DISP6,
            this.ALIVE6,
            this.SHOW_CODE6,
            this.SHOW_KAMOKUNAME6,
            this.EDIT_DISP6,
            this.EDIT_ALIVE6});
            this.ctrlDgv6.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.ctrlDgv6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDgv6.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.ctrlDgv6.Location = new System.Drawing.Point(3, 3);
            this.ctrlDgv6.Name = "ctrlDgv6";
            this.ctrlDgv6.price = 0;
            this.ctrlDgv6.RowTemplate.Height = 21;
            this.ctrlDgv6.Size = new System.Drawing.Size(389, 372);
            this.ctrlDgv6.TabIndex = 2;
            this.ctrlDgv6.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.ctrlDgv_DefaultValuesNeeded);
            this.ctrlDgv6.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv_EditingControlShowing);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 452);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(391, 22);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Maximum = 6;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // NUM1
            // 
            this.NUM1.DataPropertyName = "NUM";
            this.NUM1.HeaderText = "NUM";
            this.NUM1.Name = "NUM1";
            this.NUM1.Visible = false;
            this.NUM1.Width = 55;
            // 
            // CODE1
            // 
            this.CODE1.DataPropertyName = "CODE";
            this.CODE1.HeaderText = "CODE";
            this.CODE1.Name = "CODE1";
            this.CODE1.Visible = false;
            this.CODE1.Width = 61;
            // 
            // KAMOKUNAME1
            // 
            this.KAMOKUNAME1.DataPropertyName = "KAMOKUNAME";
            this.KAMOKUNAME1.HeaderText = "KAMOKUNAME";
            this.KAMOKUNAME1.Name = "KAMOKUNAME1";
            this.KAMOKUNAME1.Visible = false;
            this.KAMOKUNAME1.Width = 109;
            // 
            // DISP1
            // 
            this.DISP1.DataPropertyName = "DISP";
            this.DISP1.HeaderText = "DISP";
            this.DISP1.Name = "DISP1";
            this.DISP1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DISP1.Visible = false;
            this.DISP1.Width = 36;
            // 
            // ALIVE1
            // 
            this.ALIVE1.DataPropertyName = "ALIVE";
            this.ALIVE1.HeaderText = "ALIVE";
            this.ALIVE1.Name = "ALIVE1";
            this.ALIVE1.Visible = false;
            this.ALIVE1.Width = 62;
            // 
            // SHOW_CODE1
            // 
            this.SHOW_CODE1.DataPropertyName = "SHOW_CODE";
            this.SHOW_CODE1.HeaderText = "科目コード";
            this.SHOW_CODE1.MaxInputLength = 10;
            this.SHOW_CODE1.Name = "SHOW_CODE1";
            this.SHOW_CODE1.Width = 81;
            // 
            // SHOW_KAMOKUNAME1
            // 
            this.SHOW_KAMOKUNAME1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SHOW_KAMOKUNAME1.DataPropertyName = "SHOW_KAMOKUNAME";
            this.SHOW_KAMOKUNAME1.FillWeight = 150F;
            this.SHOW_KAMOKUNAME1.HeaderText = "科目名称";
            this.SHOW_KAMOKUNAME1.MaxInputLength = 20;
            this.SHOW_KAMOKUNAME1.Name = "SHOW_KAMOKUNAME1";
            this.SHOW_KAMOKUNAME1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EDIT_DISP1
            // 
            this.EDIT_DISP1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EDIT_DISP1.DataPropertyName = "EDIT_DISP";
            this.EDIT_DISP1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.EDIT_DISP1.FillWeight = 60F;
            this.EDIT_DISP1.HeaderText = "表示位置";
            this.EDIT_DISP1.Name = "EDIT_DISP1";
            // 
            // EDIT_ALIVE1
            // 
            this.EDIT_ALIVE1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EDIT_ALIVE1.DataPropertyName = "EDIT_ALIVE";
            this.EDIT_ALIVE1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.EDIT_ALIVE1.FillWeight = 60F;
            this.EDIT_ALIVE1.HeaderText = "使用区分";
            this.EDIT_ALIVE1.Name = "EDIT_ALIVE1";
            this.EDIT_ALIVE1.Visible = false;
            this.EDIT_ALIVE1.Width = 80;
            // 
            // NUM2
            // 
            this.NUM2.DataPropertyName = "NUM";
            this.NUM2.HeaderText = "NUM";
            this.NUM2.Name = "NUM2";
            this.NUM2.Visible = false;
            this.NUM2.Width = 55;
            // 
            // CODE2
            // 
            this.CODE2.DataPropertyName = "CODE";
            this.CODE2.HeaderText = "CODE";
            this.CODE2.Name = "CODE2";
            this.CODE2.Visible = false;
            this.CODE2.Width = 61;
            // 
            // KAMOKUNAME2
            // 
            this.KAMOKUNAME2.DataPropertyName = "KAMOKUNAME";
            this.KAMOKUNAME2.HeaderText = "KAMOKUNAME";
            this.KAMOKUNAME2.Name = "KAMOKUNAME2";
            this.KAMOKUNAME2.Visible = false;
            this.KAMOKUNAME2.Width = 109;
            // 
            // DISP2
            // 
            this.DISP2.DataPropertyName = "DISP";
            this.DISP2.HeaderText = "DISP";
            this.DISP2.Name = "DISP2";
            this.DISP2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DISP2.Visible = false;
            this.DISP2.Width = 36;
            // 
            // ALIVE2
            // 
            this.ALIVE2.DataPropertyName = "ALIVE";
            this.ALIVE2.HeaderText = "ALIVE";
            this.ALIVE2.Name = "ALIVE2";
            this.ALIVE2.Visible = false;
            this.ALIVE2.Width = 62;
            // 
            // SHOW_CODE2
            // 
            this.SHOW_CODE2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SHOW_CODE2.DataPropertyName = "SHOW_CODE";
            this.SHOW_CODE2.HeaderText = "科目コード";
            this.SHOW_CODE2.MaxInputLength = 10;
            this.SHOW_CODE2.Name = "SHOW_CODE2";
            this.SHOW_CODE2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SHOW_CODE2.Width = 81;
            // 
            // SHOW_KAMOKUNAME2
            // 
            this.SHOW_KAMOKUNAME2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SHOW_KAMOKUNAME2.DataPropertyName = "SHOW_KAMOKUNAME";
            this.SHOW_KAMOKUNAME2.FillWeight = 150F;
            this.SHOW_KAMOKUNAME2.HeaderText = "科目名称";
            this.SHOW_KAMOKUNAME2.MaxInputLength = 20;
            this.SHOW_KAMOKUNAME2.Name = "SHOW_KAMOKUNAME2";
            this.SHOW_KAMOKUNAME2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EDIT_DISP2
            // 
            this.EDIT_DISP2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EDIT_DISP2.DataPropertyName = "EDIT_DISP";
            this.EDIT_DISP2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.EDIT_DISP2.FillWeight = 60F;
            this.EDIT_DISP2.HeaderText = "表示位置";
            this.EDIT_DISP2.Name = "EDIT_DISP2";
            // 
            // EDIT_ALIVE2
            // 
            this.EDIT_ALIVE2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EDIT_ALIVE2.DataPropertyName = "EDIT_ALIVE";
            this.EDIT_ALIVE2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.EDIT_ALIVE2.FillWeight = 60F;
            this.EDIT_ALIVE2.HeaderText = "使用区分";
            this.EDIT_ALIVE2.Name = "EDIT_ALIVE2";
            this.EDIT_ALIVE2.Visible = false;
            this.EDIT_ALIVE2.Width = 80;
            // 
            // NUM3
            // 
            this.NUM3.DataPropertyName = "NUM";
            this.NUM3.HeaderText = "NUM";
            this.NUM3.Name = "NUM3";
            this.NUM3.Visible = false;
            this.NUM3.Width = 55;
            // 
            // CODE3
            // 
            this.CODE3.DataPropertyName = "CODE";
            this.CODE3.HeaderText = "CODE";
            this.CODE3.Name = "CODE3";
            this.CODE3.Visible = false;
            this.CODE3.Width = 61;
            // 
            // KAMOKUNAME3
            // 
            this.KAMOKUNAME3.DataPropertyName = "KAMOKUNAME";
            this.KAMOKUNAME3.HeaderText = "KAMOKUNAME";
            this.KAMOKUNAME3.Name = "KAMOKUNAME3";
            this.KAMOKUNAME3.Visible = false;
            this.KAMOKUNAME3.Width = 109;
            // 
            // DISP3
            // 
            this.DISP3.DataPropertyName = "DISP";
            this.DISP3.HeaderText = "DISP";
            this.DISP3.Name = "DISP3";
            this.DISP3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DISP3.Visible = false;
            this.DISP3.Width = 36;
            // 
            // ALIVE3
            // 
            this.ALIVE3.DataPropertyName = "ALIVE";
            this.ALIVE3.HeaderText = "ALIVE";
            this.ALIVE3.Name = "ALIVE3";
            this.ALIVE3.Visible = false;
            this.ALIVE3.Width = 62;
            // 
            // SHOW_CODE3
            // 
            this.SHOW_CODE3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SHOW_CODE3.DataPropertyName = "SHOW_CODE";
            this.SHOW_CODE3.HeaderText = "科目コード";
            this.SHOW_CODE3.MaxInputLength = 10;
            this.SHOW_CODE3.Name = "SHOW_CODE3";
            this.SHOW_CODE3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SHOW_CODE3.Width = 81;
            // 
            // SHOW_KAMOKUNAME3
            // 
            this.SHOW_KAMOKUNAME3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SHOW_KAMOKUNAME3.DataPropertyName = "SHOW_KAMOKUNAME";
            this.SHOW_KAMOKUNAME3.FillWeight = 150F;
            this.SHOW_KAMOKUNAME3.HeaderText = "科目名称";
            this.SHOW_KAMOKUNAME3.MaxInputLength = 20;
            this.SHOW_KAMOKUNAME3.Name = "SHOW_KAMOKUNAME3";
            this.SHOW_KAMOKUNAME3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EDIT_DISP3
            // 
            this.EDIT_DISP3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EDIT_DISP3.DataPropertyName = "EDIT_DISP";
            this.EDIT_DISP3.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.EDIT_DISP3.FillWeight = 60F;
            this.EDIT_DISP3.HeaderText = "表示位置";
            this.EDIT_DISP3.Name = "EDIT_DISP3";
            // 
            // EDIT_ALIVE3
            // 
            this.EDIT_ALIVE3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EDIT_ALIVE3.DataPropertyName = "EDIT_ALIVE";
            this.EDIT_ALIVE3.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.EDIT_ALIVE3.FillWeight = 60F;
            this.EDIT_ALIVE3.HeaderText = "使用区分";
            this.EDIT_ALIVE3.Name = "EDIT_ALIVE3";
            this.EDIT_ALIVE3.Visible = false;
            this.EDIT_ALIVE3.Width = 80;
            // 
            // NUM4
            // 
            this.NUM4.DataPropertyName = "NUM";
            this.NUM4.HeaderText = "NUM";
            this.NUM4.Name = "NUM4";
            this.NUM4.Visible = false;
            this.NUM4.Width = 55;
            // 
            // CODE4
            // 
            this.CODE4.DataPropertyName = "CODE";
            this.CODE4.HeaderText = "CODE";
            this.CODE4.Name = "CODE4";
            this.CODE4.Visible = false;
            this.CODE4.Width = 61;
            // 
            // KAMOKUNAME4
            // 
            this.KAMOKUNAME4.DataPropertyName = "KAMOKUNAME";
            this.KAMOKUNAME4.HeaderText = "KAMOKUNAME";
            this.KAMOKUNAME4.Name = "KAMOKUNAME4";
            this.KAMOKUNAME4.Visible = false;
            this.KAMOKUNAME4.Width = 109;
            // 
            // DISP4
            // 
            this.DISP4.DataPropertyName = "DISP";
            this.DISP4.HeaderText = "DISP";
            this.DISP4.Name = "DISP4";
            this.DISP4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DISP4.Visible = false;
            this.DISP4.Width = 36;
            // 
            // ALIVE4
            // 
            this.ALIVE4.DataPropertyName = "ALIVE";
            this.ALIVE4.HeaderText = "ALIVE";
            this.ALIVE4.Name = "ALIVE4";
            this.ALIVE4.Visible = false;
            this.ALIVE4.Width = 62;
            // 
            // SHOW_CODE4
            // 
            this.SHOW_CODE4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SHOW_CODE4.DataPropertyName = "SHOW_CODE";
            this.SHOW_CODE4.HeaderText = "科目コード";
            this.SHOW_CODE4.MaxInputLength = 10;
            this.SHOW_CODE4.Name = "SHOW_CODE4";
            this.SHOW_CODE4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SHOW_CODE4.Width = 81;
            // 
            // SHOW_KAMOKUNAME4
            // 
            this.SHOW_KAMOKUNAME4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SHOW_KAMOKUNAME4.DataPropertyName = "SHOW_KAMOKUNAME";
            this.SHOW_KAMOKUNAME4.FillWeight = 150F;
            this.SHOW_KAMOKUNAME4.HeaderText = "科目名称";
            this.SHOW_KAMOKUNAME4.MaxInputLength = 20;
            this.SHOW_KAMOKUNAME4.Name = "SHOW_KAMOKUNAME4";
            this.SHOW_KAMOKUNAME4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EDIT_DISP4
            // 
            this.EDIT_DISP4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EDIT_DISP4.DataPropertyName = "EDIT_DISP";
            this.EDIT_DISP4.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.EDIT_DISP4.FillWeight = 60F;
            this.EDIT_DISP4.HeaderText = "表示位置";
            this.EDIT_DISP4.Name = "EDIT_DISP4";
            // 
            // EDIT_ALIVE4
            // 
            this.EDIT_ALIVE4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EDIT_ALIVE4.DataPropertyName = "EDIT_ALIVE";
            this.EDIT_ALIVE4.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.EDIT_ALIVE4.FillWeight = 60F;
            this.EDIT_ALIVE4.HeaderText = "使用区分";
            this.EDIT_ALIVE4.Name = "EDIT_ALIVE4";
            this.EDIT_ALIVE4.Visible = false;
            this.EDIT_ALIVE4.Width = 80;
            // 
            // NUM5
            // 
            this.NUM5.DataPropertyName = "NUM";
            this.NUM5.HeaderText = "NUM";
            this.NUM5.Name = "NUM5";
            this.NUM5.Visible = false;
            this.NUM5.Width = 55;
            // 
            // CODE5
            // 
            this.CODE5.DataPropertyName = "CODE";
            this.CODE5.HeaderText = "CODE";
            this.CODE5.Name = "CODE5";
            this.CODE5.Visible = false;
            this.CODE5.Width = 61;
            // 
            // KAMOKUNAME5
            // 
            this.KAMOKUNAME5.DataPropertyName = "KAMOKUNAME";
            this.KAMOKUNAME5.HeaderText = "KAMOKUNAME";
            this.KAMOKUNAME5.Name = "KAMOKUNAME5";
            this.KAMOKUNAME5.Visible = false;
            this.KAMOKUNAME5.Width = 109;
            // 
            // DISP5
            // 
            this.DISP5.DataPropertyName = "DISP";
            this.DISP5.HeaderText = "DISP";
            this.DISP5.Name = "DISP5";
            this.DISP5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DISP5.Visible = false;
            this.DISP5.Width = 36;
            // 
            // ALIVE5
            // 
            this.ALIVE5.DataPropertyName = "ALIVE";
            this.ALIVE5.HeaderText = "ALIVE";
            this.ALIVE5.Name = "ALIVE5";
            this.ALIVE5.Visible = false;
            this.ALIVE5.Width = 62;
            // 
            // SHOW_CODE5
            // 
            this.SHOW_CODE5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SHOW_CODE5.DataPropertyName = "SHOW_CODE";
            this.SHOW_CODE5.HeaderText = "科目コード";
            this.SHOW_CODE5.MaxInputLength = 10;
            this.SHOW_CODE5.Name = "SHOW_CODE5";
            this.SHOW_CODE5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SHOW_CODE5.Width = 81;
            // 
            // SHOW_KAMOKUNAME5
            // 
            this.SHOW_KAMOKUNAME5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SHOW_KAMOKUNAME5.DataPropertyName = "SHOW_KAMOKUNAME";
            this.SHOW_KAMOKUNAME5.FillWeight = 150F;
            this.SHOW_KAMOKUNAME5.HeaderText = "科目名称";
            this.SHOW_KAMOKUNAME5.MaxInputLength = 20;
            this.SHOW_KAMOKUNAME5.Name = "SHOW_KAMOKUNAME5";
            this.SHOW_KAMOKUNAME5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EDIT_DISP5
            // 
            this.EDIT_DISP5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EDIT_DISP5.DataPropertyName = "EDIT_DISP";
            this.EDIT_DISP5.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.EDIT_DISP5.FillWeight = 60F;
            this.EDIT_DISP5.HeaderText = "表示位置";
            this.EDIT_DISP5.Name = "EDIT_DISP5";
            // 
            // EDIT_ALIVE5
            // 
            this.EDIT_ALIVE5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EDIT_ALIVE5.DataPropertyName = "EDIT_ALIVE";
            this.EDIT_ALIVE5.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.EDIT_ALIVE5.FillWeight = 60F;
            this.EDIT_ALIVE5.HeaderText = "使用区分";
            this.EDIT_ALIVE5.Name = "EDIT_ALIVE5";
            this.EDIT_ALIVE5.Visible = false;
            this.EDIT_ALIVE5.Width = 80;
            // 
            // NUM6
            // 
            this.NUM6.DataPropertyName = "NUM";
            this.NUM6.HeaderText = "NUM";
            this.NUM6.Name = "NUM6";
            this.NUM6.Visible = false;
            this.NUM6.Width = 55;
            // 
            // CODE6
            // 
            this.CODE6.DataPropertyName = "CODE";
            this.CODE6.HeaderText = "CODE";
            this.CODE6.Name = "CODE6";
            this.CODE6.Visible = false;
            this.CODE6.Width = 61;
            // 
            // KAMOKUNAME6
            // 
            this.KAMOKUNAME6.DataPropertyName = "KAMOKUNAME";
            this.KAMOKUNAME6.HeaderText = "KAMOKUNAME";
            this.KAMOKUNAME6.Name = "KAMOKUNAME6";
            this.KAMOKUNAME6.Visible = false;
            this.KAMOKUNAME6.Width = 109;
            // 
            // DISP6
            // 
            this.DISP6.DataPropertyName = "DISP";
            this.DISP6.HeaderText = "DISP";
            this.DISP6.Name = "DISP6";
            this.DISP6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DISP6.Visible = false;
            this.DISP6.Width = 36;
            // 
            // ALIVE6
            // 
            this.ALIVE6.DataPropertyName = "ALIVE";
            this.ALIVE6.HeaderText = "ALIVE";
            this.ALIVE6.Name = "ALIVE6";
            this.ALIVE6.Visible = false;
            this.ALIVE6.Width = 62;
            // 
            // SHOW_CODE6
            // 
            this.SHOW_CODE6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SHOW_CODE6.DataPropertyName = "SHOW_CODE";
            this.SHOW_CODE6.HeaderText = "科目コード";
            this.SHOW_CODE6.MaxInputLength = 10;
            this.SHOW_CODE6.Name = "SHOW_CODE6";
            this.SHOW_CODE6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SHOW_CODE6.Width = 81;
            // 
            // SHOW_KAMOKUNAME6
            // 
            this.SHOW_KAMOKUNAME6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SHOW_KAMOKUNAME6.DataPropertyName = "SHOW_KAMOKUNAME";
            this.SHOW_KAMOKUNAME6.FillWeight = 150F;
            this.SHOW_KAMOKUNAME6.HeaderText = "科目名称";
            this.SHOW_KAMOKUNAME6.MaxInputLength = 20;
            this.SHOW_KAMOKUNAME6.Name = "SHOW_KAMOKUNAME6";
            this.SHOW_KAMOKUNAME6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EDIT_DISP6
            // 
            this.EDIT_DISP6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EDIT_DISP6.DataPropertyName = "EDIT_DISP";
            this.EDIT_DISP6.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.EDIT_DISP6.FillWeight = 60F;
            this.EDIT_DISP6.HeaderText = "表示位置";
            this.EDIT_DISP6.Name = "EDIT_DISP6";
            // 
            // EDIT_ALIVE6
            // 
            this.EDIT_ALIVE6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EDIT_ALIVE6.DataPropertyName = "EDIT_ALIVE";
            this.EDIT_ALIVE6.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.EDIT_ALIVE6.FillWeight = 60F;
            this.EDIT_ALIVE6.HeaderText = "使用区分";
            this.EDIT_ALIVE6.Name = "EDIT_ALIVE6";
            this.EDIT_ALIVE6.Visible = false;
            this.EDIT_ALIVE6.Width = 80;
            // 
            // frmMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 474);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frmMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "勘定科目マスタ";
            this.Load += new System.EventHandler(this.frmMaster_Load);
            this.Shown += new System.EventHandler(this.frmMaster_Shown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private CtrlDgv ctrlDgv1;
        private System.Windows.Forms.TabPage tabPage2;
        private CtrlDgv ctrlDgv2;
        private System.Windows.Forms.TabPage tabPage3;
        private CtrlDgv ctrlDgv3;
        private System.Windows.Forms.TabPage tabPage4;
        private CtrlDgv ctrlDgv4;
        private System.Windows.Forms.TabPage tabPage5;
        private CtrlDgv ctrlDgv5;
        private System.Windows.Forms.TabPage tabPage6;
        private CtrlDgv ctrlDgv6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAMOKUNAME1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DISP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ALIVE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHOW_CODE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHOW_KAMOKUNAME1;
        private System.Windows.Forms.DataGridViewComboBoxColumn EDIT_DISP1;
        private System.Windows.Forms.DataGridViewComboBoxColumn EDIT_ALIVE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODE2;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAMOKUNAME2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DISP2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ALIVE2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHOW_CODE2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHOW_KAMOKUNAME2;
        private System.Windows.Forms.DataGridViewComboBoxColumn EDIT_DISP2;
        private System.Windows.Forms.DataGridViewComboBoxColumn EDIT_ALIVE2;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUM3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODE3;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAMOKUNAME3;
        private System.Windows.Forms.DataGridViewTextBoxColumn DISP3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ALIVE3;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHOW_CODE3;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHOW_KAMOKUNAME3;
        private System.Windows.Forms.DataGridViewComboBoxColumn EDIT_DISP3;
        private System.Windows.Forms.DataGridViewComboBoxColumn EDIT_ALIVE3;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUM4;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODE4;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAMOKUNAME4;
        private System.Windows.Forms.DataGridViewTextBoxColumn DISP4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ALIVE4;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHOW_CODE4;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHOW_KAMOKUNAME4;
        private System.Windows.Forms.DataGridViewComboBoxColumn EDIT_DISP4;
        private System.Windows.Forms.DataGridViewComboBoxColumn EDIT_ALIVE4;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUM5;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODE5;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAMOKUNAME5;
        private System.Windows.Forms.DataGridViewTextBoxColumn DISP5;
        private System.Windows.Forms.DataGridViewTextBoxColumn ALIVE5;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHOW_CODE5;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHOW_KAMOKUNAME5;
        private System.Windows.Forms.DataGridViewComboBoxColumn EDIT_DISP5;
        private System.Windows.Forms.DataGridViewComboBoxColumn EDIT_ALIVE5;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUM6;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODE6;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAMOKUNAME6;
        private System.Windows.Forms.DataGridViewTextBoxColumn DISP6;
        private System.Windows.Forms.DataGridViewTextBoxColumn ALIVE6;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHOW_CODE6;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHOW_KAMOKUNAME6;
        private System.Windows.Forms.DataGridViewComboBoxColumn EDIT_DISP6;
        private System.Windows.Forms.DataGridViewComboBoxColumn EDIT_ALIVE6;
    }
}
