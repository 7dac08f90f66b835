/*
 * Edits an account-item master split across six tabbed grids, one per ledger category, and writes
 * the changes back through a ClsMaster object. When the form is shown, it first checks that the
 * database file exists and then fills each grid from getMaster with that grid's category number.
 * Each grid holds hidden columns with the loaded values (CODE, KAMOKUNAME, DISP, ALIVE) next to
 * the editable SHOW_ and EDIT_ columns. Saving runs only from the exit button: it compares each
 * row's two sets of values, updates changed rows, and inserts rows marked with NUM -1, all inside
 * one StartTran/EndTran pair. The grid handlers are shared by all six grids and index cells with
 * colName1, so every grid must keep the same column order.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace AccountDiary
{
    public partial class frmMaster : Form
    {
        /// <summary>
        /// Data access object shared by loading and saving; saveData opens and closes its
        /// transaction around all six grids.
        /// </summary>
        private ClsMaster dataObj;
        public frmMaster()
        {
            InitializeComponent();
            dataObj = new ClsMaster();
        }

        #region プロパティ関連

        /// <summary>
        /// 別ウインドからの呼出かどうか
        /// </summary>
        public bool isUtilityCall { get; set; }

        #endregion

        #region コントロールイベント

        /// <summary>
        /// DataGridView TextBox専用KeyEventを登録
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text cells get extra input rules; the combo box columns raise this event with a
            // different editing control and are left alone.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                // One handler serves all six grids, so the sender tells which grid is editing, and
                // its current cell decides which rules apply.
                CtrlDgv dgv = (CtrlDgv)sender;
                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
                // The grid reuses one editing text box from cell to cell. Removing the handler
                // first stops the digit filter from being attached twice, and stops it from
                // staying on when the user moves from the code column to the name column.
                tb.KeyPress -= new KeyPressEventHandler(edit_KeyPress);

                // The colName1 indexes are used for every grid (SHOW_CODE = 5, SHOW_KAMOKUNAME =
                // 6). This works only while all six grids add their columns in the same order.
                switch (dgv.CurrentCell.OwningColumn.Index)
                {
                    //科目コード
                    case (int)colName1.SHOW_CODE:
                        // The code column accepts only digits and backspace, through
                        // edit_KeyPress.
                        tb.KeyPress += new KeyPressEventHandler(edit_KeyPress);
                        // Turning the IME off keeps full-width or composed characters out of the
                        // code, which the key filter alone would not catch once the IME has
                        // composed them.
                        tb.ImeMode = ImeMode.Disable;
                        // Matches the column's MaxInputLength of 10.
                        tb.MaxLength = 10;
                        break;

                    //科目名
                    case (int)colName1.SHOW_KAMOKUNAME:
                        // The name column turns the IME on so that Japanese text can be typed.
                        tb.ImeMode = ImeMode.On;
                        // This caps the edit box at 10 characters while typing, even though the
                        // designer gives the name column a MaxInputLength of 20.
                        tb.MaxLength = 10;
                        break;

                    // Other text cells keep the editing control's current settings; the hidden
                    // columns are never edited directly.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 数字入力チェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edit_KeyPress(object sender, KeyPressEventArgs e)
        {
            //'0'～'9'以外の文字が入力された時は、イベントをキャンセルする
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                // Marking the key as handled drops the character. For example, 'a' or '-' is
                // discarded, while '7' and backspace (char 8) reach the cell.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 画面Init
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMaster_Load(object sender, EventArgs e)
        {
            // 「表示位置」プルダウン設定
            MakeGridComboBox();
        }

        /// <summary>
        /// 勘定科目取得・表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMaster_Shown(object sender, EventArgs e)
        {
            // １．DBファイルの存在チェック
            if (System.IO.File.Exists(ClsConstants.Settings.currentDB) == false)
            {
                // The database path comes from the shared settings. With no file, there is nothing
                // to load or save, so the form closes straight away.
                System.Windows.Forms.MessageBox.Show("DBファイルを選択してください。画面に移動します。", "IOエラー");
                // Set before Close so that whoever opened this form can see, after it closes, that
                // the missing database ended the session.
                isUtilityCall = true;
                // Closing from Shown happens after the form is first displayed. The return skips
                // the loading below, which would otherwise query a missing file.
                this.Close();
                return;
            }

            // ２．データ表示
            try
            {
                // データを取得・表示
                this.ctrlDgv1.DataSource = dataObj.getMaster((int)Kamoku.Asset); //資産
                // Each grid gets its own table, selected by the integer value of its Kamoku
                // category, so the tab order matches the category order used again in saveData.
                this.ctrlDgv2.DataSource = dataObj.getMaster((int)Kamoku.Liabilities); //負債
                this.ctrlDgv3.DataSource = dataObj.getMaster((int)Kamoku.Sales); //売上収入
                this.ctrlDgv4.DataSource = dataObj.getMaster((int)Kamoku.Purchase); //仕入支払
                this.ctrlDgv5.DataSource = dataObj.getMaster((int)Kamoku.IncomeNon); //営業外収入
                this.ctrlDgv6.DataSource = dataObj.getMaster((int)Kamoku.ExpenditoreNon); //営業外支払
            }
            catch (Exception ex)
            {
                // Any load failure shows the message and leaves the form open.
                System.Windows.Forms.MessageBox.Show(ex.Message + "\n終了してください。");
                // Disabling the tabs blocks editing of grids that may be partly filled; the exit
                // button stays usable.
                tabControl1.Enabled = false;
            }
        }

        /// <summary>
        /// プルダウン情報を作成
        /// </summary>
        private void MakeGridComboBox()
        {
            // The NUMBER column is Int64, so the values stored in EDIT_DISP and EDIT_ALIVE cells
            // are longs. IsUpdate compares them as strings, and saveData turns them into ints with
            // Convert.ToInt32.
            DataTable dispTable = new DataTable();

            //DataTableを作成するDataColumnオブジェクトを複数作成し、列を追加
            dispTable.Columns.Add(new DataColumn("NUMBER", typeof(System.Int64)));
            dispTable.Columns.Add(new DataColumn("VALUE", typeof(string)));

            //DataTableにデータを登録する。
            DataRow dr = dispTable.NewRow();
            DataRow dr2 = dispTable.NewRow();
            DataRow dr3 = dispTable.NewRow();
            // The display-position choices are 0 = しない, 1 = 入金, 2 = 出金. A new row defaults to 0
            // through ctrlDgv_DefaultValuesNeeded, so it starts on the first entry.
            dr[0] = 0; dr[1] = "しない"; dispTable.Rows.Add(dr);
            dr2[0] = 1; dr2[1] = "入金"; dispTable.Rows.Add(dr2);
            dr3[0] = 2; dr3[1] = "出金"; dispTable.Rows.Add(dr3);

            // Clone copies only the NUMBER/VALUE schema, not the three rows, so the usage table
            // starts empty and gets its own entries.
            DataTable aliveTable = dispTable.Clone();
            DataRow dr4 = aliveTable.NewRow();
            DataRow dr5 = aliveTable.NewRow();
            // Usage status values are 0 = 使用 and 1 = 未使用; new rows default to 0.
            dr4[0] = 0; dr4[1] = "使用"; aliveTable.Rows.Add(dr4);
            dr5[0] = 1; dr5[1] = "未使用"; aliveTable.Rows.Add(dr5);

            //資産
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv1.Columns[(int)colName1.EDIT_DISP]).DataSource = dispTable;
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv1.Columns[(int)colName1.EDIT_DISP]).ValueMember = "NUMBER";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv1.Columns[(int)colName1.EDIT_DISP]).DisplayMember = "VALUE";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv1.Columns[(int)colName1.EDIT_ALIVE]).DataSource = aliveTable;
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv1.Columns[(int)colName1.EDIT_ALIVE]).ValueMember = "NUMBER";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv1.Columns[(int)colName1.EDIT_ALIVE]).DisplayMember = "VALUE";

            //負債
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv2.Columns[(int)colName2.EDIT_DISP]).DataSource = dispTable;
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv2.Columns[(int)colName2.EDIT_DISP]).ValueMember = "NUMBER";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv2.Columns[(int)colName2.EDIT_DISP]).DisplayMember = "VALUE";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv2.Columns[(int)colName2.EDIT_ALIVE]).DataSource = aliveTable;
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv2.Columns[(int)colName2.EDIT_ALIVE]).ValueMember = "NUMBER";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv2.Columns[(int)colName2.EDIT_ALIVE]).DisplayMember = "VALUE";


            //売上(収入)
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv3.Columns[(int)colName3.EDIT_DISP]).DataSource = dispTable;
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv3.Columns[(int)colName3.EDIT_DISP]).ValueMember = "NUMBER";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv3.Columns[(int)colName3.EDIT_DISP]).DisplayMember = "VALUE";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv3.Columns[(int)colName3.EDIT_ALIVE]).DataSource = aliveTable;
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv3.Columns[(int)colName3.EDIT_ALIVE]).ValueMember = "NUMBER";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv3.Columns[(int)colName3.EDIT_ALIVE]).DisplayMember = "VALUE";

            //仕入等(支出)
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv4.Columns[(int)colName4.EDIT_DISP]).DataSource = dispTable;
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv4.Columns[(int)colName4.EDIT_DISP]).ValueMember = "NUMBER";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv4.Columns[(int)colName4.EDIT_DISP]).DisplayMember = "VALUE";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv4.Columns[(int)colName4.EDIT_ALIVE]).DataSource = aliveTable;
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv4.Columns[(int)colName4.EDIT_ALIVE]).ValueMember = "NUMBER";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv4.Columns[(int)colName4.EDIT_ALIVE]).DisplayMember = "VALUE";

            //営業外(収入)
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv5.Columns[(int)colName5.EDIT_DISP]).DataSource = dispTable;
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv5.Columns[(int)colName5.EDIT_DISP]).ValueMember = "NUMBER";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv5.Columns[(int)colName5.EDIT_DISP]).DisplayMember = "VALUE";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv5.Columns[(int)colName5.EDIT_ALIVE]).DataSource = aliveTable;
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv5.Columns[(int)colName5.EDIT_ALIVE]).ValueMember = "NUMBER";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv5.Columns[(int)colName5.EDIT_ALIVE]).DisplayMember = "VALUE";

            //営業外(支出)
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv6.Columns[(int)colName6.EDIT_DISP]).DataSource = dispTable;
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv6.Columns[(int)colName6.EDIT_DISP]).ValueMember = "NUMBER";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv6.Columns[(int)colName6.EDIT_DISP]).DisplayMember = "VALUE";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv6.Columns[(int)colName6.EDIT_ALIVE]).DataSource = aliveTable;
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv6.Columns[(int)colName6.EDIT_ALIVE]).ValueMember = "NUMBER";
            ((System.Windows.Forms.DataGridViewComboBoxColumn)ctrlDgv6.Columns[(int)colName6.EDIT_ALIVE]).DisplayMember = "VALUE";
        }

        /// <summary>
        /// 画面終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            // Disabled first so that a second click cannot start another save while the
            // transaction and any confirmation dialogs are open.
            btn_exit.Enabled = false;
            this.toolStripStatusLabel1.Text = "データ更新中です…";
            // saveData returns normally in every case: after a commit, after the user declines, or
            // after an error it has already reported. Because of that, the lines below always run.
            saveData();
            this.toolStripStatusLabel1.Text = "";
            // The form closes whether or not anything was saved. Declining the confirmation
            // therefore discards the edits for good.
            this.Close();
        }

        #endregion

        #region 内部処理

        /// <summary>
        /// dataGridViewで更新件数
        /// </summary>
        private bool IsUpdate(DataGridViewRow row)
        {
            // Decides whether an existing row was edited and may be saved. A row with a null NUM,
            // with NUM -1, with a blank name, with no difference, or one that throws, counts as
            // "not an update."
            try
            {
                //データ無しのとき
                if (row.Cells[(int)colName1.NUM].Value == null)
                {
                    // A row whose NUM cell holds no value has no record behind it.
                    return false;
                }

                //新規のとき
                if (Convert.ToInt32(row.Cells[(int)colName1.NUM].Value) == -1)
                {
                    // NUM -1 is the marker that ctrlDgv_DefaultValuesNeeded gives to rows added by
                    // the user. Returning false here lets saveData fall through to IsInsert for
                    // them.
                    return false;
                }

                //必須チェック
                if (row.Cells[(int)colName1.SHOW_KAMOKUNAME].Value == null
                 || row.Cells[(int)colName1.SHOW_KAMOKUNAME].Value.ToString().Trim().Equals(""))
                {
                    // A blank name skips this one row and tells the user so, naming the row by its
                    // original KAMOKUNAME. The rest of the save still goes ahead, and this message
                    // can appear before the save confirmation.
                    MessageBox.Show("勘定科目名は必須入力項目です。【" + row.Cells[(int)colName1.KAMOKUNAME].Value.ToString() + "】の更新はキャンセルされました。", "更新");
                    return false;
                }

                // Each editable value is compared with its loaded counterpart as trimmed text. For
                // example, DISP "1" against an EDIT_DISP of the long 1 gives "1" == "1", which
                // counts as unchanged. A name changed only by trailing spaces, such as "現金 "
                // against "現金", also counts as unchanged and is not written.
                if (row.Cells[(int)colName1.CODE].Value.ToString().Trim().Equals(row.Cells[(int)colName1.SHOW_CODE].Value.ToString().Trim())
                 && row.Cells[(int)colName1.KAMOKUNAME].Value.ToString().Trim().Equals(row.Cells[(int)colName1.SHOW_KAMOKUNAME].Value.ToString().Trim())
                 && row.Cells[(int)colName1.DISP].Value.ToString().Trim().Equals(row.Cells[(int)colName1.EDIT_DISP].Value.ToString().Trim())
                 && row.Cells[(int)colName1.ALIVE].Value.ToString().Trim().Equals(row.Cells[(int)colName1.EDIT_ALIVE].Value.ToString().Trim())
                    )
                {
                    return false;
                }

                // At least one of code, name, display position or usage differs, so the row is
                // sent to UpdateData.
                return true;
            }
            catch (Exception e)
            {
                // A null cell in the comparison throws NullReferenceException. It is reported here
                // and the row is treated as unchanged instead of stopping the whole save.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            return false;
        }

        /// <summary>
        /// dataGridViewで新規件数
        /// </summary>
        private bool IsInsert(DataGridViewRow row)
        {
            // A row is an insert only when its NUM is the -1 marker and it has a non-blank name. A
            // new row left with an empty name is therefore dropped without a message, unlike the
            // blank-name case in IsUpdate.
            try
            {
                //新規のデータのみ
                if (row.Cells[(int)colName1.NUM].Value != null
                 && row.Cells[(int)colName1.NUM].Value.ToString().Trim().Equals("-1")
                 && row.Cells[(int)colName1.SHOW_KAMOKUNAME].Value != null
                 && !row.Cells[(int)colName1.SHOW_KAMOKUNAME].Value.ToString().Trim().Equals("")
                    )
                {
                    // NUM is compared as the text "-1", so the marker works whether the cell holds
                    // the int -1 or a string.
                    return true;
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            return false;
        }

        /// <summary>
        /// 新規行のデフォルト設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctrlDgv_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // -1 marks the row as new for IsUpdate and IsInsert. Real record numbers come from the
            // data source when it loads.
            e.Row.Cells[((int)colName1.NUM)].Value = -1;
            e.Row.Cells[((int)colName1.CODE)].Value = "";
            e.Row.Cells[((int)colName1.KAMOKUNAME)].Value = "";
            // The hidden original values and the editable values start equal (empty strings and
            // 0), so a new row only saves once a name is typed.
            e.Row.Cells[((int)colName1.DISP)].Value = 0;
            e.Row.Cells[((int)colName1.ALIVE)].Value = 0;

            e.Row.Cells[((int)colName1.SHOW_CODE)].Value = "";
            e.Row.Cells[((int)colName1.SHOW_KAMOKUNAME)].Value = "";
            e.Row.Cells[((int)colName1.EDIT_DISP)].Value = 0;
            e.Row.Cells[((int)colName1.EDIT_ALIVE)].Value = 0;
        }

        /// <summary>
        /// グリッド情報を登録する
        /// </summary>
        private void saveData()
        {
            // Makes sure the save confirmation is asked at most once per save, at the first row
            // that needs writing. If no row changed, no question is asked.
            bool confirmFlag = false;

            // These working values are reused for every row. Each branch sets all the values it
            // passes on before calling the database, and kamokuNum is used only by updates.
            int kamokuNum = 0;
            string kamokuCode = string.Empty;
            string kamokuName = string.Empty;
            int kamokuMotochou = 0;
            int kamokuDisp = 0;
            int kamokuAlive = 0;

            try
            {
                // One transaction covers all six grids, so either everything is committed at the
                // end or the catch rolls everything back.
                dataObj.StartTran();

                //資産
                foreach (DataGridViewRow row in ctrlDgv1.Rows)
                {
                    // IsUpdate is checked before IsInsert. A new row fails IsUpdate because of its
                    // -1 marker and then reaches the insert branch.
                    if (IsUpdate(row))  //更新のとき
                    {
                        if (confirmFlag == false)
                        {
                            // Set before the question is asked so that later rows never prompt
                            // again, whatever the answer. Answering No rolls back before any write
                            // in this save and leaves the method.
                            confirmFlag = true;
                            //確認メッセージ
                            if (MessageBox.Show("更新を保存しますか？", "更新実行確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)//NOのとき
                            { dataObj.EndTran(false); return; }
                        }
                        //登録処理(開始)
                        kamokuNum = Convert.ToInt32(row.Cells[((int)colName1.NUM)].Value);
                        // The edited SHOW_ and EDIT_ values are what get stored. The hidden
                        // originals serve only to detect changes.
                        kamokuCode = row.Cells[((int)colName1.SHOW_CODE)].Value.ToString();
                        kamokuName = row.Cells[((int)colName1.SHOW_KAMOKUNAME)].Value.ToString();
                        // The combo value is an Int64 from the NUMBER column, so it has to be
                        // converted to int for the data call.
                        kamokuDisp = Convert.ToInt32(row.Cells[((int)colName1.EDIT_DISP)].Value);
                        kamokuAlive = Convert.ToInt32(row.Cells[((int)colName1.EDIT_ALIVE)].Value);
                        // Updates the existing record named by its NUM. The ledger category is not
                        // passed, so an update never moves a row to another tab.
                        dataObj.UpdateData(kamokuNum, kamokuCode, kamokuName, kamokuDisp, kamokuAlive);
                        //登録処理(終了)
                    }
                    else if (IsInsert(row))  //新規のとき
                    {
                        // Same one-time confirmation as the update branch; whichever branch hits
                        // the first change asks the question.
                        if (confirmFlag == false)
                        {
                            confirmFlag = true;
                            //確認メッセージ
                            if (MessageBox.Show("更新を保存しますか？", "更新実行確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) //NOのとき
                            { dataObj.EndTran(false); return; }
                        }
                        //登録処理(開始)
                        kamokuCode = row.Cells[((int)colName1.SHOW_CODE)].Value.ToString();
                        kamokuName = row.Cells[((int)colName1.SHOW_KAMOKUNAME)].Value.ToString();
                        // A new row takes its ledger category from the grid it was typed into:
                        // this grid is Asset.
                        kamokuMotochou = (int)Kamoku.Asset; //元帳区分:(0:資産)
                        kamokuDisp = Convert.ToInt32(row.Cells[((int)colName1.EDIT_DISP)].Value);
                        kamokuAlive = Convert.ToInt32(row.Cells[((int)colName1.EDIT_ALIVE)].Value);
                        // No NUM is passed. The new record's number is assigned outside this form,
                        // and the grid keeps showing -1 until the data is loaded again.
                        dataObj.InsertData(kamokuCode, kamokuName, kamokuMotochou, kamokuDisp, kamokuAlive);
                        //登録処理(終了)
                    }
                }
                // The progress bar maximum is 6, one step per finished grid, so this shows 1 of 6.
                this.toolStripProgressBar1.Value = 1;

                //負債
                foreach (DataGridViewRow row in ctrlDgv2.Rows)
                {
                    // The liabilities grid is handled the same way, using colName2, which has the
                    // same order, for its cell indexes.
                    if (IsUpdate(row))  //更新のとき
                    {
                        if (confirmFlag == false)
                        {
                            confirmFlag = true;
                            //確認メッセージ
                            if (MessageBox.Show("更新を保存しますか？", "更新実行確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)//NOのとき
                            { dataObj.EndTran(false); return; }

                        }
                        //登録処理(開始)
                        kamokuNum = Convert.ToInt32(row.Cells[((int)colName2.NUM)].Value);
                        kamokuCode = row.Cells[((int)colName2.SHOW_CODE)].Value.ToString();
                        kamokuName = row.Cells[((int)colName2.SHOW_KAMOKUNAME)].Value.ToString();
                        kamokuDisp = Convert.ToInt32(row.Cells[((int)colName2.EDIT_DISP)].Value);
                        kamokuAlive = Convert.ToInt32(row.Cells[((int)colName2.EDIT_ALIVE)].Value);
                        dataObj.UpdateData(kamokuNum, kamokuCode, kamokuName, kamokuDisp, kamokuAlive);
                        //登録処理(終了)

                    }
                    else if (IsInsert(row))  //新規のとき
                    {
                        if (confirmFlag == false)
                        {
                            confirmFlag = true;
                            //確認メッセージ
                            if (MessageBox.Show("更新を保存しますか？", "更新実行確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) //NOのとき
                            { dataObj.EndTran(false); return; }
                        }
                        //登録処理(開始)
                        kamokuCode = row.Cells[((int)colName2.SHOW_CODE)].Value.ToString();
                        kamokuName = row.Cells[((int)colName2.SHOW_KAMOKUNAME)].Value.ToString();
                        // Rows inserted from the second grid are stored as Liabilities.
                        kamokuMotochou = (int)Kamoku.Liabilities; //元帳区分:(1:負債)
                        kamokuDisp = Convert.ToInt32(row.Cells[((int)colName2.EDIT_DISP)].Value);
                        kamokuAlive = Convert.ToInt32(row.Cells[((int)colName2.EDIT_ALIVE)].Value);
                        dataObj.InsertData(kamokuCode, kamokuName, kamokuMotochou, kamokuDisp, kamokuAlive);
                        //登録処理(終了)
                    }
                }
                // Second grid done: 2 of 6.
                this.toolStripProgressBar1.Value = 2;

                //売上(収入)
                foreach (DataGridViewRow row in ctrlDgv3.Rows)
                {
                    // The third grid (sales and income) follows the same update-then-insert check.
                    if (IsUpdate(row))  //更新のとき
                    {
                        if (confirmFlag == false)
                        {
                            confirmFlag = true;
                            //確認メッセージ
                            if (MessageBox.Show("更新を保存しますか？", "更新実行確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)//NOのとき
                            { dataObj.EndTran(false); return; }
                        }
                        //登録処理(開始)
                        kamokuNum = Convert.ToInt32(row.Cells[((int)colName3.NUM)].Value);
                        kamokuCode = row.Cells[((int)colName3.SHOW_CODE)].Value.ToString();
                        kamokuName = row.Cells[((int)colName3.SHOW_KAMOKUNAME)].Value.ToString();
                        kamokuDisp = Convert.ToInt32(row.Cells[((int)colName3.EDIT_DISP)].Value);
                        kamokuAlive = Convert.ToInt32(row.Cells[((int)colName3.EDIT_ALIVE)].Value);
                        dataObj.UpdateData(kamokuNum, kamokuCode, kamokuName, kamokuDisp, kamokuAlive);
                        //登録処理(終了)

                    }
                    else if (IsInsert(row))  //新規のとき
                    {
                        if (confirmFlag == false)
                        {
                            confirmFlag = true;
                            //確認メッセージ
                            if (MessageBox.Show("更新を保存しますか？", "更新実行確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) //NOのとき
                            { dataObj.EndTran(false); return; }
                        }
                        //登録処理(開始)
                        kamokuCode = row.Cells[((int)colName3.SHOW_CODE)].Value.ToString();
                        kamokuName = row.Cells[((int)colName3.SHOW_KAMOKUNAME)].Value.ToString();
                        // Rows inserted from the third grid are stored as Sales.
                        kamokuMotochou = (int)Kamoku.Sales; //元帳区分:(2:売上(収入))
                        kamokuDisp = Convert.ToInt32(row.Cells[((int)colName3.EDIT_DISP)].Value);
                        kamokuAlive = Convert.ToInt32(row.Cells[((int)colName3.EDIT_ALIVE)].Value);
                        dataObj.InsertData(kamokuCode, kamokuName, kamokuMotochou, kamokuDisp, kamokuAlive);
                        //登録処理(終了)
                    }
                }
                // Third grid done: 3 of 6.
                this.toolStripProgressBar1.Value = 3;

                //仕入等(支出)
                foreach (DataGridViewRow row in ctrlDgv4.Rows)
                {
                    if (IsUpdate(row))  //更新のとき
                    {
                        if (confirmFlag == false)
                        {
                            confirmFlag = true;
                            //確認メッセージ
                            if (MessageBox.Show("更新を保存しますか？", "更新実行確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)//NOのとき
                            { dataObj.EndTran(false); return; }
                        }
                        //登録処理(開始)
                        kamokuNum = Convert.ToInt32(row.Cells[((int)colName4.NUM)].Value);
                        kamokuCode = row.Cells[((int)colName4.SHOW_CODE)].Value.ToString();
                        kamokuName = row.Cells[((int)colName4.SHOW_KAMOKUNAME)].Value.ToString();
                        kamokuDisp = Convert.ToInt32(row.Cells[((int)colName4.EDIT_DISP)].Value);
                        kamokuAlive = Convert.ToInt32(row.Cells[((int)colName4.EDIT_ALIVE)].Value);
                        dataObj.UpdateData(kamokuNum, kamokuCode, kamokuName, kamokuDisp, kamokuAlive);
                        //登録処理(終了)

                    }
                    else if (IsInsert(row))  //新規のとき
                    {
                        if (confirmFlag == false)
                        {
                            confirmFlag = true;
                            //確認メッセージ
                            if (MessageBox.Show("更新を保存しますか？", "更新実行確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) //NOのとき
                            { dataObj.EndTran(false); return; }
                        }
                        //登録処理(開始)
                        kamokuCode = row.Cells[((int)colName4.SHOW_CODE)].Value.ToString();
                        kamokuName = row.Cells[((int)colName4.SHOW_KAMOKUNAME)].Value.ToString();
                        // Rows inserted from the fourth grid are stored as Purchase.
                        kamokuMotochou = (int)Kamoku.Purchase; //元帳区分:(3:仕入等(支出))
                        kamokuDisp = Convert.ToInt32(row.Cells[((int)colName4.EDIT_DISP)].Value);
                        kamokuAlive = Convert.ToInt32(row.Cells[((int)colName4.EDIT_ALIVE)].Value);
                        dataObj.InsertData(kamokuCode, kamokuName, kamokuMotochou, kamokuDisp, kamokuAlive);
                        //登録処理(終了)
                    }
                }
                // Fourth grid done: 4 of 6.
                this.toolStripProgressBar1.Value = 4;

                //営業外(収入)
                foreach (DataGridViewRow row in ctrlDgv5.Rows)
                {
                    if (IsUpdate(row))  //更新のとき
                    {
                        if (confirmFlag == false)
                        {
                            confirmFlag = true;
                            //確認メッセージ
                            if (MessageBox.Show("更新を保存しますか？", "更新実行確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)//NOのとき
                            { dataObj.EndTran(false); return; }
                        }
                        //登録処理(開始)
                        kamokuNum = Convert.ToInt32(row.Cells[((int)colName5.NUM)].Value);
                        kamokuCode = row.Cells[((int)colName5.SHOW_CODE)].Value.ToString();
                        kamokuName = row.Cells[((int)colName5.SHOW_KAMOKUNAME)].Value.ToString();
                        kamokuDisp = Convert.ToInt32(row.Cells[((int)colName5.EDIT_DISP)].Value);
                        kamokuAlive = Convert.ToInt32(row.Cells[((int)colName5.EDIT_ALIVE)].Value);
                        dataObj.UpdateData(kamokuNum, kamokuCode, kamokuName, kamokuDisp, kamokuAlive);
                        //登録処理(終了)

                    }
                    else if (IsInsert(row))  //新規のとき
                    {
                        if (confirmFlag == false)
                        {
                            confirmFlag = true;
                            //確認メッセージ
                            if (MessageBox.Show("更新を保存しますか？", "更新実行確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) //NOのとき
                            { dataObj.EndTran(false); return; }
                        }
                        //登録処理(開始)
                        kamokuCode = row.Cells[((int)colName5.SHOW_CODE)].Value.ToString();
                        kamokuName = row.Cells[((int)colName5.SHOW_KAMOKUNAME)].Value.ToString();
                        // Rows inserted from the fifth grid are stored as IncomeNon.
                        kamokuMotochou = (int)Kamoku.IncomeNon; //元帳区分:(4:営業外(収入))
                        kamokuDisp = Convert.ToInt32(row.Cells[((int)colName5.EDIT_DISP)].Value);
                        kamokuAlive = Convert.ToInt32(row.Cells[((int)colName5.EDIT_ALIVE)].Value);
                        dataObj.InsertData(kamokuCode, kamokuName, kamokuMotochou, kamokuDisp, kamokuAlive);
                        //登録処理(終了)
                    }
                }
                // Fifth grid done: 5 of 6.
                this.toolStripProgressBar1.Value = 5;


                //営業外(支出)
                foreach (DataGridViewRow row in ctrlDgv6.Rows)
                {
                    if (IsUpdate(row))  //更新のとき
                    {
                        if (confirmFlag == false)
                        {
                            confirmFlag = true;
                            //確認メッセージ
                            if (MessageBox.Show("更新を保存しますか？", "更新実行確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)//NOのとき
                            { dataObj.EndTran(false); return; }
                        }
                        //登録処理(開始)
                        kamokuNum = Convert.ToInt32(row.Cells[((int)colName6.NUM)].Value);
                        kamokuCode = row.Cells[((int)colName6.SHOW_CODE)].Value.ToString();
                        kamokuName = row.Cells[((int)colName6.SHOW_KAMOKUNAME)].Value.ToString();
                        kamokuDisp = Convert.ToInt32(row.Cells[((int)colName6.EDIT_DISP)].Value);
                        kamokuAlive = Convert.ToInt32(row.Cells[((int)colName6.EDIT_ALIVE)].Value);
                        dataObj.UpdateData(kamokuNum, kamokuCode, kamokuName, kamokuDisp, kamokuAlive);
                        //登録処理(終了)

                    }
                    else if (IsInsert(row))  //新規のとき
                    {
                        if (confirmFlag == false)
                        {
                            confirmFlag = true;
                            //確認メッセージ
                            if (MessageBox.Show("更新を保存しますか？", "更新実行確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) //NOのとき
                            { dataObj.EndTran(false); return; }
                        }
                        //登録処理(開始)
                        kamokuCode = row.Cells[((int)colName6.SHOW_CODE)].Value.ToString();
                        kamokuName = row.Cells[((int)colName6.SHOW_KAMOKUNAME)].Value.ToString();
                        // Rows inserted from the sixth grid are stored as ExpenditoreNon.
                        kamokuMotochou = (int)Kamoku.ExpenditoreNon; //元帳区分:(5:営業外(支出))
                        kamokuDisp = Convert.ToInt32(row.Cells[((int)colName6.EDIT_DISP)].Value);
                        kamokuAlive = Convert.ToInt32(row.Cells[((int)colName6.EDIT_ALIVE)].Value);
                        dataObj.InsertData(kamokuCode, kamokuName, kamokuMotochou, kamokuDisp, kamokuAlive);
                        //登録処理(終了)
                    }
                }
                // All six grids processed; the bar is at its maximum.
                this.toolStripProgressBar1.Value = 6;

                // Commits everything written across all six grids. If no row qualified, the
                // transaction commits with nothing in it.
                dataObj.EndTran(true);
            }
            catch (Exception e)
            {
                // Any exception thrown by a data call or a conversion rolls back every write made
                // so far in this save, so no grid is left half saved. The message is then shown
                // and control returns to btn_exit_Click, which closes the form.
                dataObj.EndTran(false);
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        #endregion

    }

    /// <summary>
    /// ctrlDgv1～ctrlDgv6 の列順（frmMaster.Designer.cs の Columns.AddRange の順）
    /// </summary>
    enum colName1 { NUM, CODE, KAMOKUNAME, DISP, ALIVE, SHOW_CODE, SHOW_KAMOKUNAME, EDIT_DISP, EDIT_ALIVE }
    /// <summary>
    /// colName2 to colName6 repeat colName1 exactly. saveData indexes each grid with its own enum,
    /// while the shared handlers and IsUpdate/IsInsert use colName1 for every grid, so all six
    /// enums and all six designer column lists must stay in the same order.
    /// </summary>
    enum colName2 { NUM, CODE, KAMOKUNAME, DISP, ALIVE, SHOW_CODE, SHOW_KAMOKUNAME, EDIT_DISP, EDIT_ALIVE }
    enum colName3 { NUM, CODE, KAMOKUNAME, DISP, ALIVE, SHOW_CODE, SHOW_KAMOKUNAME, EDIT_DISP, EDIT_ALIVE }
    enum colName4 { NUM, CODE, KAMOKUNAME, DISP, ALIVE, SHOW_CODE, SHOW_KAMOKUNAME, EDIT_DISP, EDIT_ALIVE }
    enum colName5 { NUM, CODE, KAMOKUNAME, DISP, ALIVE, SHOW_CODE, SHOW_KAMOKUNAME, EDIT_DISP, EDIT_ALIVE }
    enum colName6 { NUM, CODE, KAMOKUNAME, DISP, ALIVE, SHOW_CODE, SHOW_KAMOKUNAME, EDIT_DISP, EDIT_ALIVE }
}
