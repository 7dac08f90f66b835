/*
 * Builds the cash-book listing and opening balance from the SQLite database named by
 * ClsConstants.Settings.currentDB. Both queries turn each Tran row into a signed amount, with
 * BS_TYPE 0 counted as money in and 1 as money out, and add the opening balance held in
 * ClsConstants.Settings.zenZan. That setting is filled by ClsMain.getConstant, so it must run
 * first or the balances start from its default. getTran returns one table made of three parts: a
 * carry-forward row, the dated rows, and a month-total row. It then fills in the running balance
 * in C#.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace AccountDiary
{
    /// <summary>
    /// 現金出納帳用Class
    /// </summary>
    class ClsCashbook
        : ClsDB
    {
        /// <summary>
        /// Wraps a zero handle that this instance owns. It is released only in Dispose(true).
        /// </summary>
        private SafeHandle _handle;
        private bool _thisDisposed;

        #region public base Method

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ClsCashbook()
        {
            try
            {
                // The handle owns the zero pointer passed in, so disposing it later releases
                // nothing real.
                _handle = new SafeFileHandle(IntPtr.Zero, true);
                _thisDisposed = false;
            }
            catch
            {
                throw;
            }
        }

        #endregion
        #region public Method

        /// <summary>
        /// 前日までの合計残高計算
        /// </summary>
        /// <param name="hstartDay"></param>
        /// <param name="htoDay"></param>
        /// <returns></returns>
        public decimal getDayBeforeBalance(string hstartDay, string htoDay)
        {
            // With no database file there is nothing to sum, so the result is zero. It is not
            // zenZan.
            if (!ExsistDbFile())
            {
                return Decimal.Zero;
            }

            string sSQL = string.Empty;

            // (-2 * BS_TYPE + 1) turns BS_TYPE 0 into +1 and 1 into -1. For example, rows (0,
            // 1000) and (1, 300) sum to 700. ifnull covers an empty range, where SUM yields NULL.
            // The range is half-open on string comparison: it includes hstartDay and excludes
            // htoDay.
            sSQL = " SELECT ifnull(SUM((-2 * BS_TYPE + 1) * PRICE), 0) AS ZEN_ZAN ";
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

                            // The aggregate always returns exactly one row, so Rows[0] exists.
                            // With zenZan 5000 and the sum above, the result is 5700.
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
        /// 現金出納帳用のデータを抽出する
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="hFromDate"></param>
        /// <param name="hToDate"></param>
        /// <returns></returns>
        public DataTable getTran(string startDate, string hFromDate, string hToDate)
        {
            // Returns null rather than an empty table, so callers must check for null.
            if (!ExsistDbFile())
            {
                return null;
            }

            StringBuilder sSql = new StringBuilder();

            // The first SELECT has no FROM, so it always yields one row. Its ZANDAKA is only the
            // signed sum from startDate up to, but not including, hFromDate. zenZan is added after
            // the fill.
            sSql.AppendLine(" SELECT ");
            sSql.AppendLine("	 ''                     AS TRAN_DATE ");
            sSql.AppendLine("	,''                     AS KAMOKUNAME ");
            sSql.AppendLine("	,'<< 前月繰越残高 >>'	AS SUMMARY");
            sSql.AppendLine("    ,0                      AS DEBIT");
            sSql.AppendLine("    ,0                      AS CREDIT");
            sSql.AppendLine("	,(SELECT ifnull(SUM((-2 * BS_TYPE + 1) * PRICE), 0)");
            sSql.AppendLine("      FROM Tran WHERE TRAN_DATE >= @START_DATE AND TRAN_DATE < @FROM_DATE) AS ZANDAKA ");
            sSql.AppendLine(" UNION ALL");
            sSql.AppendLine(" SELECT * FROM (");
            sSql.AppendLine(" SELECT ");
            // SQLite SUBSTR is 1-based, so characters 5–6 and 7–8 of TRAN_DATE are shown as month
            // and day. The date range filters compare the same strings directly.
            sSql.AppendLine("	 SUBSTR(T.TRAN_DATE, 5, 2) || '月' ||  SUBSTR(T.TRAN_DATE, 7, 2) || '日'  AS TRAN_DATE ");
            sSql.AppendLine("	,A.KAMOKUNAME           AS KAMOKUNAME ");
            // The trader, when present and not empty, is put in brackets before the summary.
            // Otherwise the summary is shown alone.
            sSql.AppendLine("	,CASE WHEN ifnull(T.TRADER, '')='' THEN T.SUMMARY ");
            sSql.AppendLine("          ELSE '【' || T.TRADER || '】  ' || T.SUMMARY  END 	AS SUMMARY");
            // Each dated row puts its price in exactly one of DEBIT (BS_TYPE 0) or CREDIT (BS_TYPE
            // 1). ZANDAKA is left 0 and computed by the loop below.
            sSql.AppendLine("    ,CASE WHEN T.BS_TYPE = 0 THEN T.PRICE");
            sSql.AppendLine("          ELSE 0  END       AS DEBIT ");
            sSql.AppendLine("    ,CASE WHEN T.BS_TYPE = 1 THEN T.PRICE");
            sSql.AppendLine("          ELSE 0  END       AS CREDIT ");
            sSql.AppendLine("	,0                      AS ZANDAKA	");
            // The running balance depends on this order. The dated rows are ordered in a subquery
            // that is the only term of its FROM, where SQLite keeps the ORDER BY; on a subquery
            // inside the join it was dropped.
            sSql.AppendLine("	FROM  Tran AS T ");
            sSql.AppendLine("    LEFT OUTER JOIN Accounts AS A ");
            sSql.AppendLine("	ON  A.NUM = T.SUBJECT ");
            sSql.AppendLine(" WHERE TRAN_DATE >= @FROM_DATE AND TRAN_DATE <= @TO_DATE");
            sSql.AppendLine(" ORDER BY T.TRAN_DATE, T.BS_TYPE)");

            sSql.AppendLine(" UNION ALL ");
            // The aggregate has no GROUP BY, so it yields one row even for an empty month, with
            // both sums defaulting to 0 through ifnull. This keeps it the last row of the table.
            sSql.AppendLine(" SELECT ");
            sSql.AppendLine("	 ''                     AS TRAN_DATE ");
            sSql.AppendLine("	,''                     AS KAMOKUNAME ");
            sSql.AppendLine("	,'<<当月合計>>'         AS SUMMARY ");
            sSql.AppendLine("    ,ifnull(SUM(CASE WHEN BS_TYPE = 0 THEN PRICE ");
            sSql.AppendLine("          ELSE 0 END ), 0)  AS DEBIT ");
            sSql.AppendLine("    ,ifnull(SUM(CASE WHEN BS_TYPE = 1 THEN PRICE ");
            sSql.AppendLine("          ELSE 0 END ), 0)  AS CREDIT ");
            sSql.AppendLine("	,0                      AS ZANDAKA	");
            sSql.AppendLine("FROM Tran WHERE TRAN_DATE >= @FROM_DATE AND TRAN_DATE <= @TO_DATE ");
            
            try
            {
                // ﾃﾞｰﾀﾍﾞｰｽﾌｧｲﾙの読み込み
                using (SQLiteConnection con = new SQLiteConnection(this.getBuilder(ClsConstants.Settings.currentDB)))
                {
                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sSql.ToString(), con))
                    {
                        using (DataTable dt = new DataTable())
                        {

                            adapter.SelectCommand.Parameters.Add("@START_DATE", DbType.String).Value = startDate;
                            adapter.SelectCommand.Parameters.Add("@FROM_DATE", DbType.String).Value = hFromDate;
                            adapter.SelectCommand.Parameters.Add("@TO_DATE", DbType.String).Value = hToDate;

                            adapter.Fill(dt);

                            int cnt = dt.Rows.Count;

                            // With fewer than two rows there is no carry-forward and total pair to
                            // work on, so the table is returned as filled.
                            if (cnt < 2)
                            {
                                return dt;
                            }
                            // Adds the opening balance to the first row's pre-period sum. For
                            // example, zenZan 10000 plus 2000 gives 12000.
                            decimal zan = ClsConstants.Settings.zenZan + Convert.ToDecimal(dt.Rows[0]["ZANDAKA"]);
                            dt.Rows[0]["ZANDAKA"] = zan; 
                           
                            //１行目に前日残高が入っていることの前提での処理
                            for (int i = 1; i < cnt - 1; i++)
                            {
                                // Each dated row carries the previous balance plus its debit minus
                                // its credit. Starting from 12000, a debit of 500 gives 12500,
                                // then a credit of 800 gives 11700.
                                zan = zan + Convert.ToDecimal(dt.Rows[i]["DEBIT"]) - Convert.ToDecimal(dt.Rows[i]["CREDIT"]);
                                dt.Rows[i]["ZANDAKA"] = zan;
                            }
                            // The total row is given the closing balance (11700 in the example)
                            // instead of summing its own debit and credit columns. With no dated
                            // rows, this equals the carry-forward balance.
                            dt.Rows[cnt - 1]["ZANDAKA"] = zan;
                            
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
        #endregion


        #region Dispose
        // Protected implementation of Dispose pattern.
        protected override void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls return early. This way the handle and the base
            // class are released once.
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
