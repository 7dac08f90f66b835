using System.Data;
using System.IO;
using System.Linq;
using AccountDiary;
using Xunit;

namespace AccountDiary.Tests
{
    public class ClsDBTests
    {
        [Fact]
        public void EndTran_AgainAfterFinishedTransaction_Returns()
        {
            using (TestBook book = new TestBook())
            using (ClsMaster master = new ClsMaster())
            {
                master.StartTran();
                Assert.True(master.UpdateData(1, "1", "現金", 0, 0));
                master.EndTran(true);
                master.EndTran(true);
                master.EndTran(false);
                Assert.Equal("現金", book.Query("SELECT KAMOKUNAME FROM Accounts WHERE NUM = 1").Rows[0][0]);
            }
        }
    }
}
