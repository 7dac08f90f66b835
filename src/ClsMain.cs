/*
 * Holds one Tran record as nullable properties and provides the reads and writes the main entry
 * screen needs. The constructor loads the start day and opening balance from the Control table
 * into ClsConstants.Settings. Other balance queries, here and in ClsCashbook, add that shared
 * opening balance. Reads each open their own connection. The insert, update and delete methods
 * instead use the command and transaction held by ClsDB, so a transaction must be begun there
 * first. Each write method reports failure as false after rolling that transaction back, rather
 * than throwing.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using System.Data.SQLite;

namespace AccountDiary
{
    public class ClsMain
        : ClsDB
    {
        /// <summary>
        /// Wraps a zero handle owned by this instance. It is released in Dispose(true).
        /// </summary>
        private SafeHandle _handle;
        private bool _thisDisposed;

        /// <summary>
        /// These properties are the values InsertData and UpdateData bind. A property left null is
        /// passed to its parameter as null.
        /// </summary>
        public string TranDate { get; set; }
        public int? BsType { get; set; }
        public int? Subject {get; set;}
        public int? TaxCategory {get; set;}
        public int? IncomeCategory {get; set;}
        public int? TaxRate {get;set;}
        public int? Price {get;set;}
        public string Trader {get;set;}
        public string Summary {get;set;}
        public string UpdDate {get;set;}

        /// <summary>
        /// Holds the result of getConstant at construction. False means the database file, the
        /// Control row, or the read failed.
        /// </summary>
        public bool IsGood { get; set; }

        public ClsMain()
        {
            try
            {
                _handle = new SafeFileHandle(IntPtr.Zero, true);
                _thisDisposed = false;
                // This runs on every construction, so creating a ClsMain reloads the shared
                // settings each time.
                IsGood = getConstant();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Resets every record property to null so values from the previous record are not written
        /// with the next one.
        /// </summary>
        public void ClearMember()
        {
            this.TranDate = null;
            this.BsType = null;
            this.Subject = null;
            this.TaxCategory = null;
            this.IncomeCategory = null;
            this.TaxRate = null;
            this.Price = null;
            this.Trader = null;
            this.Summary = null;
            this.UpdDate = null;
        }

        public bool getConstant()
        {
            if (!ExsistDbFile())
            {
                return false;
            }

            string sSQL = string.Empty;
            // Reads the Control table, which supplies the start day and the opening balance used
            // by every balance calculation.
            sSQL = "SELECT START_DAY, ZANDAKA FROM Control ";

            try
            {
                using (SQLiteConnection con = new SQLiteConnection(this.getBuilder(ClsConstants.Settings.currentDB)))
                {
                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sSQL, con))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            adapter.Fill(dt);

                            // An empty Control table leaves the settings unchanged and reports
                            // failure.
                            if (dt.Rows.Count < 1)
                            {
                                return false;
                            }

                            // Only the first row is read. These values are stored in shared static
                            // settings, so they affect every other class that reads them.
                            ClsConstants.Settings.startDay= dt.Rows[0]["START_DAY"].ToString();
                            ClsConstants.Settings.zenZan = Convert.ToDecimal(dt.Rows[0]["ZANDAKA"]);    
                        }
                    }
                }
                return true;
            }
            catch
            {
                // Unlike the other reads, failures here are swallowed and reported as false. This
                // keeps the constructor from throwing.
                return false;
            }
        }

        public decimal getDayBeforeBalance(string hstartDay, string htoDay)
        {
            // Returns zero, not zenZan, when the database file is missing.
            if (!ExsistDbFile())
            {
                return Decimal.Zero;
            }

            string sSQL = string.Empty;

            // BS_TYPE 0 counts as +PRICE and 1 as -PRICE through (-2 * BS_TYPE + 1). The half-open
            // range includes hstartDay and excludes htoDay.
            sSQL =  " SELECT ifnull(SUM((-2 * BS_TYPE + 1) * PRICE), 0) AS ZEN_ZAN ";
            sSQL += " FROM Tran WHERE TRAN_DATE >= @TRAN_DATE_FROM AND TRAN_DATE < @TRAN_DATE_TO ";


            try
            {
                using (SQLiteConnection con = new SQLiteConnection(this.getBuilder(ClsConstants.Settings.currentDB)))
                {
                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sSQL, con))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            adapter.SelectCommand.Parameters.Add("@TRAN_DATE_FROM", DbType.String).Value = hstartDay;
                            adapter.SelectCommand.Parameters.Add("@TRAN_DATE_TO", DbType.String).Value = htoDay;

                            adapter.Fill(dt);

                            // With zenZan 5000, a +1000 row and a -300 row give 5700. An empty
                            // range gives just 5000.
                            return Convert.ToDecimal(dt.Rows[0][0]) + ClsConstants.Settings.zenZan;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// マスタテーブルの読み込み
        /// </summary>
        /// <returns></returns>
        public DataTable getMaster()
        {
            if (!ExsistDbFile())
            {
                return null;
            }

            string sSQL = string.Empty;

            // Lists only accounts whose ALIVE is 0, in NUM order.
            sSQL = "SELECT NUM, KAMOKUNAME FROM Accounts WHERE ALIVE = 0 ORDER BY NUM ";

            try
            {
                using (SQLiteConnection con = new SQLiteConnection(this.getBuilder(ClsConstants.Settings.currentDB)))
                {
                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sSQL, con))
                    {
                        using (DataTable dt = new DataTable())
                        {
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

        /// <summary>
        /// 指定された日付の明細データのみを抽出する
        /// </summary>
        /// <param name="hstrDate"></param>
        /// <returns></returns>
        public DataTable getTran(string hstrDate, int hBS_Type)
        {
            if (!ExsistDbFile())
            {
                return null;
            }

            StringBuilder sSql = new StringBuilder();

            // Each value is returned twice, under a HIDDEN_ alias and a plain alias, with the same
            // content when loaded. The price appears three times.
            sSql.AppendLine(" SELECT ");
            sSql.AppendLine("	 HIDDEN_NUMBER	");
            sSql.AppendLine("	,HIDDEN_BS_TYPE	");
            sSql.AppendLine("	,HIDDEN_BASE_PRICE	");
            sSql.AppendLine("	,HIDDEN_TAX_CATEGORY	");
            sSql.AppendLine("	,HIDDEN_INCOME_CATEGORY	");
            sSql.AppendLine("	,HIDDEN_SUBJECT	");
            sSql.AppendLine("	,HIDDEN_PRICE	");
            sSql.AppendLine("	,HIDDEN_TAX_RATE	");
            sSql.AppendLine("	,HIDDEN_TRADER	");
            sSql.AppendLine("	,HIDDEN_SUMMARY	");
            sSql.AppendLine("	,TAX_CATEGORY	");
            sSql.AppendLine("	,INCOME_CATEGORY	");
            sSql.AppendLine("	,SUBJECT	");
            sSql.AppendLine("	,FORMATTED_PRICE	");
            sSql.AppendLine("	,TAX_RATE	");
            sSql.AppendLine("	,TRADER	");
            sSql.AppendLine("	,SUMMARY	");
            sSql.AppendLine("	FROM ");
            sSql.AppendLine("( SELECT 	");
            // Accounts without a transaction on the date use their own DISP. Transaction rows use
            // BS_TYPE + 1, so BS_TYPE 0 matches DISP 1 and BS_TYPE 1 matches DISP 2.
            sSql.AppendLine("   CASE WHEN T.BS_TYPE IS NULL THEN A.DISP ");
            sSql.AppendLine("       ELSE T.BS_TYPE + 1 ");
            sSql.AppendLine("  END                   AS DISP ");
            // Accounts with no transaction that day get number -1 and price 0. This marks them as
            // rows with no Tran record behind them.
            sSql.AppendLine("	,ifnull(T.NUM, -1)  AS HIDDEN_NUMBER	");
            sSql.AppendLine("	,T.BS_TYPE          AS HIDDEN_BS_TYPE	");
            sSql.AppendLine("	,ifnull(T.PRICE, 0) AS HIDDEN_BASE_PRICE	");
            sSql.AppendLine("	,T.TAX_CATEGORY     AS HIDDEN_TAX_CATEGORY	");
            sSql.AppendLine("	,T.INCOME_CATEGORY  AS HIDDEN_INCOME_CATEGORY	");
            sSql.AppendLine("	,A.NUM              AS HIDDEN_SUBJECT	");
            sSql.AppendLine("	,ifnull(T.PRICE, 0) AS HIDDEN_PRICE	");
            sSql.AppendLine("	,T.TAX_RATE         AS HIDDEN_TAX_RATE	");
            sSql.AppendLine("	,T.TRADER           AS HIDDEN_TRADER	");
            sSql.AppendLine("	,T.SUMMARY          AS HIDDEN_SUMMARY	");
            sSql.AppendLine("	,T.TAX_CATEGORY     AS TAX_CATEGORY	");
            sSql.AppendLine("	,T.INCOME_CATEGORY  AS INCOME_CATEGORY	");
            sSql.AppendLine("	,A.NUM              AS SUBJECT	");
            sSql.AppendLine("	,ifnull(T.PRICE, 0) AS FORMATTED_PRICE	");
            sSql.AppendLine("	,T.TAX_RATE         AS TAX_RATE	");
            sSql.AppendLine("	,T.TRADER           AS TRADER	");
            sSql.AppendLine("	,T.SUMMARY          AS SUMMARY	");
            // Accounts is the left side, so every account appears once per matching transaction on
            // that date. An account with two entries yields two rows. Transactions whose SUBJECT
            // matches no account are left out.
            sSql.AppendLine("	FROM  Accounts   AS A ");
            sSql.AppendLine("	    LEFT OUTER JOIN (SELECT * FROM Tran WHERE TRAN_DATE=@TRAN_DATE)	 AS T ");
            sSql.AppendLine("	    ON  A.NUM = T.SUBJECT ) AS SELECTED_DATE ");
            // hBS_Type is compared with the computed DISP, not with BS_TYPE. For example, passing
            // 1 selects BS_TYPE 0 entries plus unused accounts whose DISP is 1.
            sSql.AppendLine(" WHERE DISP = @DISP");
            sSql.AppendLine(" ORDER BY HIDDEN_SUBJECT");

            try
            {
                // ﾃﾞｰﾀﾍﾞｰｽﾌｧｲﾙの読み込み
                using (SQLiteConnection con = new SQLiteConnection(this.getBuilder(ClsConstants.Settings.currentDB)))
                {
                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sSql.ToString(), con))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            adapter.SelectCommand.Parameters.Add("@DISP", DbType.Int32).Value = hBS_Type;
                            adapter.SelectCommand.Parameters.Add("@TRAN_DATE", DbType.String).Value = hstrDate;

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

        /// <summary>
        /// 明細テーブルへのデータ登録
        /// </summary>
        /// <returns></returns>
        public bool InsertData()
        {
            try
            {
                // Throwing here goes to the catch below, so a call without a begun transaction
                // also ends in Rollback and false.
                if (!this._isBeginTran)
                {
                    throw new Exception("トランザクションが開始していません。");
                }

                StringBuilder builder = new StringBuilder();

                builder.AppendLine(" INSERT INTO Tran (");
                builder.AppendLine(" TRAN_DATE");
                builder.AppendLine(",BS_TYPE");
                builder.AppendLine(",SUBJECT");
                builder.AppendLine(",TAX_CATEGORY");
                builder.AppendLine(",INCOME_CATEGORY");
                builder.AppendLine(",TAX_RATE");
                builder.AppendLine(",PRICE");
                builder.AppendLine(",TRADER");
                builder.AppendLine(",SUMMARY");
                builder.AppendLine(",UPD_DATE");
                builder.AppendLine(") values (");
                builder.AppendLine(" @TRAN_DATE");
                builder.AppendLine(",@BS_TYPE");
                builder.AppendLine(",@SUBJECT");
                builder.AppendLine(",@TAX_CATEGORY");
                builder.AppendLine(",@INCOME_CATEGORY");
                builder.AppendLine(",@TAX_RATE");
                builder.AppendLine(",@PRICE");
                builder.AppendLine(",@TRADER");
                builder.AppendLine(",@SUMMARY");
                builder.AppendLine(",@UPD_DATE");
                builder.AppendLine(")");

                // Writes through the command shared from ClsDB, so it runs inside the transaction
                // the caller began.
                this._cmd.CommandText = builder.ToString();

                // Each parameter takes the current property value. Call ClearMember and set the
                // fields before each insert.
                this._cmd.Parameters.Add("@TRAN_DATE", DbType.String).Value = TranDate;
                this._cmd.Parameters.Add("@BS_TYPE", DbType.Int32).Value = BsType;
                this._cmd.Parameters.Add("@SUBJECT", DbType.Int32).Value = Subject;
                this._cmd.Parameters.Add("@TAX_CATEGORY", DbType.Int32).Value = TaxCategory;
                this._cmd.Parameters.Add("@INCOME_CATEGORY", DbType.Int32).Value = IncomeCategory;
                this._cmd.Parameters.Add("@TAX_RATE", DbType.Int32).Value = TaxRate;
                this._cmd.Parameters.Add("@PRICE", DbType.Int32).Value = Price;
                this._cmd.Parameters.Add("@TRADER", DbType.String).Value = Trader;
                this._cmd.Parameters.Add("@SUMMARY", DbType.String).Value = Summary;
                this._cmd.Parameters.Add("@UPD_DATE", DbType.String).Value = UpdDate;

                this._cmd.ExecuteNonQuery();
            }
            catch 
            {
                // A failure rolls back the whole transaction, including earlier successful
                // statements in it. The caller only receives false.
                this._tran.Rollback();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 明細テーブルデータの更新
        /// </summary>
        /// <returns></returns>
        public bool UpdateData(int number)
        {
            try
            {
                if (!this._isBeginTran)
                {
                    throw new Exception("トランザクションが開始していません。");
                }

                StringBuilder builder = new StringBuilder();

                builder.AppendLine(" UPDATE Tran SET ");
                builder.AppendLine(" TRAN_DATE          = @TRAN_DATE ");
                builder.AppendLine(",BS_TYPE            = @BS_TYPE ");
                builder.AppendLine(",SUBJECT            = @SUBJECT ");
                builder.AppendLine(",TAX_CATEGORY       = @TAX_CATEGORY ");
                builder.AppendLine(",INCOME_CATEGORY    = @INCOME_CATEGORY ");
                builder.AppendLine(",TAX_RATE           = @TAX_RATE ");
                builder.AppendLine(",PRICE              = @PRICE ");
                builder.AppendLine(",TRADER             = @TRADER ");
                builder.AppendLine(",SUMMARY            = @SUMMARY ");
                builder.AppendLine(",UPD_DATE           = @UPD_DATE ");
                builder.AppendLine(" WHERE NUM          = @NUM ");


                this._cmd.CommandText = builder.ToString();

                // number selects the row by NUM. Every other column is overwritten from the
                // properties, including ones left null.
                this._cmd.Parameters.Add("@NUM", DbType.Int32).Value = number;
                this._cmd.Parameters.Add("@TRAN_DATE", DbType.String).Value = TranDate;
                this._cmd.Parameters.Add("@BS_TYPE", DbType.Int32).Value = BsType;
                this._cmd.Parameters.Add("@SUBJECT", DbType.Int32).Value = Subject;
                this._cmd.Parameters.Add("@TAX_CATEGORY", DbType.Int32).Value = TaxCategory;
                this._cmd.Parameters.Add("@INCOME_CATEGORY", DbType.Int32).Value = IncomeCategory;
                this._cmd.Parameters.Add("@TAX_RATE", DbType.Int32).Value = TaxRate;
                this._cmd.Parameters.Add("@PRICE", DbType.Int32).Value = Price;
                this._cmd.Parameters.Add("@TRADER", DbType.String).Value = Trader;
                this._cmd.Parameters.Add("@SUMMARY", DbType.String).Value = Summary;
                this._cmd.Parameters.Add("@UPD_DATE", DbType.String).Value = UpdDate;

                // A NUM that matches no row updates nothing, raises no error, and the method still
                // returns true.
                this._cmd.ExecuteNonQuery();

            }
            catch
            {
                // The rollback undoes every statement in the current transaction, not only this
                // update.
                this._tran.Rollback();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 明細テーブルのデータを削除
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public bool DeleteData(int number)
        {
            try
            {
                if (!this._isBeginTran)
                {
                    throw new Exception("トランザクションが開始していません。");
                }

                StringBuilder builder = new StringBuilder();
                // Deleting a NUM that does not exist changes nothing and still returns true.
                builder.AppendLine(" DELETE FROM Tran ");
                builder.AppendLine(" WHERE NUM   = @NUM ");

                this._cmd.CommandText = builder.ToString();
                this._cmd.Parameters.Add("@NUM", DbType.Int32).Value = number;
                

                this._cmd.ExecuteNonQuery();

            }
            catch
            {
                // As in the other write methods, the error is replaced by a rollback and false.
                this._tran.Rollback();
                return false;
            }
            return true;
        }

        #region Dispose
        // Protected implementation of Dispose pattern.
        protected override void Dispose(bool disposing)
        {
            // The flag makes the handle and the base class be released only once.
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
