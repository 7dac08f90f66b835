using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccountDiary;
using Xunit;

namespace AccountDiary.Tests
{
    public class MasterScreenTests
    {
        [Fact]
        public void Shown_FillsSixTabsWithTheirCategory()
        {
            using (TestBook book = new TestBook())
            {
                frmMaster form = new frmMaster();
                string[][] shown = new string[6][];
                string[] disp = null;
                Screen.Run(form, f =>
                {
                    for (int n = 1; n <= 6; n++)
                    {
                        CtrlDgv grid = Screen.Grid(f, n);
                        shown[n - 1] = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                            .Select(r => r.Cells[(int)colName1.SHOW_KAMOKUNAME].Value.ToString()).ToArray();
                    }
                    DataTable choices = (DataTable)((DataGridViewComboBoxColumn)Screen.Grid(f, 6).Columns[(int)colName6.EDIT_DISP]).DataSource;
                    disp = choices.Rows.Cast<DataRow>().Select(r => r["NUMBER"] + r["VALUE"].ToString()).ToArray();
                    f.Close();
                });
                for (int c = 0; c < 6; c++)
                {
                    string[] expected = book.Query("SELECT KAMOKUNAME FROM Accounts WHERE CATEGORY = " + c + " ORDER BY NUM")
                        .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
                    Assert.NotEmpty(expected);
                    Assert.Equal(expected, shown[c]);
                }
                Assert.Equal(56, shown.Sum(s => s.Length));
                Assert.Equal(new[] { "0しない", "1入金", "2出金" }, disp);
            }
        }
    }
}
