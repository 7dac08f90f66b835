/*
 * Reads and edits the Accounts table for one category at a time. getMaster returns each account
 * with extra copy columns alongside the stored values. InsertData and UpdateData write through the
 * command and transaction held by ClsDB, so a transaction must be begun first. Each reports
 * failure by rolling back that whole transaction and returning false.
 */
using System;
using System.Data;
using System.Text;
using Microsoft.Win32.SafeHandles;
using System.Runtime.InteropServices;
using System.Data.SQLite;


namespace AccountDiary
{
    public class ClsMaster : ClsDB
    {
        /// <summary>
        /// Zero handle owned by this instance, released in Dispose(true).
        /// </summary>
        private SafeHandle _handle;
        private bool _thisDisposed;

        public ClsMaster()
        {
            try
            {
                _handle = new SafeFileHandle(IntPtr.Zero, true);
                _thisDisposed = false;
            }
            catch
            {
                throw;
            }
        }

        public DataTable getMaster(int category)
        {
            string sSQL = string.Empty;

            // CODE, KAMOKUNAME, DISP and ALIVE are each returned twice. The SHOW_ and EDIT_ copies
            // start equal to the stored columns. Rows are in NUM order.
            sSQL = "SELECT NUM, CODE, KAMOKUNAME,DISP, ALIVE, CODE AS SHOW_CODE,  KAMOKUNAME AS SHOW_KAMOKUNAME, DISP AS EDIT_DISP, ALIVE AS EDIT_ALIVE   FROM Accounts WHERE CATEGORY = @CATEGORY ORDER BY NUM ";

            try
            {

                // ﾃﾞｰﾀﾍﾞｰｽﾌｧｲﾙの読み込み
                using (SQLiteConnection con = new SQLiteConnection(this.getBuilder(ClsConstants.Settings.currentDB)))
                {
                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sSQL, con))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            // Only accounts whose CATEGORY equals this value are returned. An
                            // unknown category gives an empty table.
                            adapter.SelectCommand.Parameters.Add("@CATEGORY", DbType.Int32).Value = category;

                            adapter.Fill(dt);

                            return dt;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public bool InsertData(
                                string Code,
                                string Name,
                                Int32 Category,
                                Int32 Disp,
                                Int32 Alive)
        {
            try
            {

                // Throwing inside the try means a missing transaction also leads to Rollback and
                // false.
                if (!this._isBeginTran)
                {
                    throw new Exception("トランザクションが開始していません。");
                }

                StringBuilder builder = new StringBuilder();
                builder.AppendLine(" INSERT INTO Accounts ");
                // NUM is not supplied, so the new row's number comes from the database.
                builder.AppendLine(" (CODE,KAMOKUNAME,CATEGORY,DISP, ALIVE) values ");
                builder.AppendLine(" (@CODE, @KAMOKUNAME, @CATEGORY, @DISP, @ALIVE) ");
                this._cmd.CommandText = builder.ToString();

                this._cmd.Parameters.Add("@CODE", DbType.String).Value = Code;
                this._cmd.Parameters.Add("@KAMOKUNAME", DbType.String).Value = Name;
                this._cmd.Parameters.Add("@CATEGORY", DbType.Int32).Value = Category;
                this._cmd.Parameters.Add("@DISP", DbType.Int32).Value = Disp;
                this._cmd.Parameters.Add("@ALIVE", DbType.Int32).Value = Alive;

                this._cmd.ExecuteNonQuery();
            }
            catch
            {
                this._tran.Rollback();
                return false;
            }
            return true;
        }

        /// <summary>
        /// マスタテーブルへのデータ更新
        /// </summary>
        /// <returns></returns>
        public bool UpdateData(
                                int number,
                                string Code,
                                string Name,
                                Int32 Disp,
                                Int32 Alive)
        {
            try
            {

                if (!this._isBeginTran)
                {
                    throw new Exception("トランザクションが開始していません。");
                }

                StringBuilder builder = new StringBuilder();

                // CATEGORY is not in the SET list, so an account keeps its category when edited.
                builder.AppendLine(" UPDATE Accounts SET ");
                builder.AppendLine(" CODE       = @CODE ");
                builder.AppendLine(",KAMOKUNAME = @KAMOKUNAME ");
                builder.AppendLine(",DISP       = @DISP ");
                builder.AppendLine(",ALIVE      = @ALIVE ");
                builder.AppendLine(" WHERE NUM  = @NUM ");

                this._cmd.CommandText = builder.ToString();

                this._cmd.Parameters.Add("@NUM", DbType.Int32).Value = number;
                this._cmd.Parameters.Add("@CODE", DbType.String).Value = Code;
                this._cmd.Parameters.Add("@KAMOKUNAME", DbType.String).Value = Name;
                this._cmd.Parameters.Add("@DISP", DbType.Int32).Value = Disp;
                this._cmd.Parameters.Add("@ALIVE", DbType.Int32).Value = Alive;

                this._cmd.ExecuteNonQuery();
            }
            catch
            {
                // Rolls back every statement in the current transaction, then returns false
                // instead of throwing.
                this._tran.Rollback();
                return false;
            }
            return true;
        }

        #region Dispose
        // Protected implementation of Dispose pattern.
        protected override void Dispose(bool disposing)
        {
            // Repeated calls return early so the handle and base are released once.
            if (_thisDisposed)
            {
                return;
            }

            if (disposing)
            {
                _handle.Dispose();
            }
            _thisDisposed = true;
            base.Dispose(disposing);
        }
        #endregion

    }
}
