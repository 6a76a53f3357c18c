/*
 * Exercises the warehouse master page and the service proxy end to end against the live database.
 * OpenPage builds a page by type name inside a visible host form. The tests then edit its grid,
 * run its DATA_* methods, and read the table back with direct SQL through Env.Query. Every test
 * logs in first, because the page constructor takes Program._USER_INFO and the proxy calls need a
 * session. Each test uses a fresh time-based code, so its rows cannot clash with earlier runs, and
 * it disposes its host form in finally.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;
using bririTro;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    public class ServerTests
    {
        /// <summary>A page created and shown as the main window's menu does it, so its Load runs.</summary>
        internal static XtraUserControl OpenPage(string src, out Form host)
        {
            // A visible, fairly large host form is used so the page has real layout and handles,
            // not a zero-sized control that never loads.
            host = new Form { Width = 1400, Height = 900 };
            // The type is resolved as "bririTro.<src>" in the bririTro assembly and built with the
            // logged-in user info, so Env.Login must run before this call. A wrong name makes
            // Type.GetType return null, and the call fails here.
            var page = (XtraUserControl)Activator.CreateInstance(Type.GetType("bririTro." + src + ",bririTro"), Program._USER_INFO);
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            // The condition never holds, so this simply pumps messages for 200 ms, letting the
            // page's Load and first paint finish before the test touches it.
            Ui.PumpUntil(() => false, 200);
            return page;
        }

        /// <summary>
        /// The code is the head plus month, day, hour, minute, second and millisecond. For example,
        /// head "SW" at 10:15:30.123 on the 3rd of March gives "SW0303101530123". Two calls in the
        /// same millisecond would give the same code.
        /// </summary>
        internal static string NewCode(string head) => head + DateTime.Now.ToString("MMddHHmmssfff");

        /// <summary>
        /// Returns an empty table when no warehouse has this code, which lets the delete checks use
        /// Assert.Empty on its rows.
        /// </summary>
        internal static System.Data.DataTable Wh(string code) => Env.Query("SELECT WH_NM, USE_YN, BAD_YN FROM iMCSINFDB..AS_BASE_WH WHERE WH_CD = N'" + code + "'");

        [Fact]
        public void BaseWh_AddEditDeleteSaveThroughServer() => Ui.Run(() =>
        {
            Env.Login();
            var page = OpenPage("UX_ZALTADOR.BASE_WH", out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                var code = NewCode("SW");
                Ui.Call(page, "DATA_ADD");
                // DATA_ADD has just focused the row it added, so FocusedRowHandle is the new row.
                view.SetRowCellValue(view.FocusedRowHandle, "WH_CD", code);
                view.SetRowCellValue(view.FocusedRowHandle, "WH_NM", "시험창고");
                // The next message box is answered OK, and the text it showed is read back from
                // LastText.
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장을 완료했습니다.", XtraMessageBox.LastText);
                var row = Wh(code).Rows[0];
                Assert.Equal("시험창고", row["WH_NM"]);
                // The test never sets USE_YN or BAD_YN, so these two lines check the flag values
                // the new row was saved with.
                Assert.Equal(1, Convert.ToInt32(row["USE_YN"]));
                Assert.Equal(0, Convert.ToInt32(row["BAD_YN"]));

                // Searching by the unique code narrows the grid to the one row just saved, so row
                // handle 0 is that row.
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = code;
                Ui.Call(page, "DATA_REFLASH");
                Assert.Equal(1, view.RowCount);
                view.SetRowCellValue(0, "WH_NM", "바뀐창고");
                // Changing a cell of a loaded row marks its MODE as "Edit", and DATA_SAVE uses
                // that mark to send an update instead of an insert.
                Assert.Equal("Edit", view.GetRowCellValue(0, "MODE"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("바뀐창고", Wh(code).Rows[0]["WH_NM"]);

                view.FocusedRowHandle = 0;
                Ui.Call(page, "DATA_DELETE");
                // DATA_DELETE only marks the focused row; the row stays in the grid and the table
                // until DATA_SAVE runs.
                Assert.Equal("Delete", view.GetRowCellValue(0, "MODE"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Empty(Wh(code).Rows);
                Assert.Equal(0, view.RowCount);
            }
            finally { host.Dispose(); }
        });

        [Fact]
        public void WrongKeyAndBadSql_ComeBackAsErrors() => Ui.Run(() =>
        {
            Env.Login();
            // keyStone and key are built from two different strings, so the key cannot match its
            // stone.
            var bad = new SEC_MODEL { keyStone = "20260101", key = AES_IMCS.AES_encrypt("19990101") };
            var r = Program.proxyService.DBQuerySelect(bad, "SELECT WH_CD FROM iMCSINFDB..AS_BASE_WH");
            // DBQuerySelect reports the refusal through a non-positive RTN_CODE and a null table,
            // while DBDirectDataTableQuery on the next line raises a FaultException instead.
            Assert.True(r.RTN_CODE <= 0);
            Assert.Null(r.RTN_DATATABLE);
            Assert.ThrowsAny<FaultException>(() => Program.proxyService.DBDirectDataTableQuery(bad, "SELECT WH_CD FROM iMCSINFDB..AS_BASE_WH"));
            // a correctly encrypted key stone an hour old (a replayed one) is refused too
            var stale = String.Format("{0:ssHHfffMMddmm}", DateTime.Now.AddHours(-1));
            Assert.True(Program.proxyService.DBQuerySelect(new SEC_MODEL { keyStone = stale, key = AES_IMCS.AES_encrypt(stale) }, "SELECT WH_CD FROM iMCSINFDB..AS_BASE_WH").RTN_CODE <= 0);

            // The misspelled keyword makes the statement fail on the server; the failure comes
            // back as a non-positive code with a message, not as an exception.
            r = Program.proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), "SELEKT WH_CD FROM iMCSINFDB..AS_BASE_WH");
            Assert.True(r.RTN_CODE <= 0);
            Assert.False(string.IsNullOrEmpty(r.RTN_MESSAGE));
            // Env.Query goes through the direct query path, so an invalid column surfaces as a
            // FaultException.
            Assert.ThrowsAny<FaultException>(() => Env.Query("SELECT NO_SUCH_COLUMN FROM iMCSINFDB..AS_BASE_WH"));

            // a save the database refuses (a code taken) comes back to the page's error message, and none of its rows is kept
            var page = OpenPage("UX_ZALTADOR.BASE_WH", out var host);
            var code = NewCode("SD");
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                // Inserting the code directly first guarantees that the page's second new row
                // collides with an existing key when it is saved.
                Program.proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), "INSERT INTO iMCSINFDB..AS_BASE_WH (WH_CD, WH_NM, USE_YN, BAD_YN) VALUES (N'" + code + "', N'먼저', 1, 0)");
                Ui.Call(page, "DATA_ADD");
                // The first new row gets a free code (code plus "N") and would save on its own;
                // the second row reuses the taken code.
                view.SetRowCellValue(view.FocusedRowHandle, "WH_CD", code + "N");
                Ui.Call(page, "DATA_ADD");
                view.SetRowCellValue(view.FocusedRowHandle, "WH_CD", code);
                view.SetRowCellValue(view.FocusedRowHandle, "WH_NM", "나중");
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                // The error text starts with the return code -1 and a separator, followed by the
                // server's message.
                Assert.StartsWith("-1 : ", XtraMessageBox.LastText);
                Assert.Equal("먼저", Wh(code).Rows[0]["WH_NM"]);
                // The free-code row sent in the same save is absent as well, not just the
                // colliding one.
                Assert.Empty(Wh(code + "N").Rows);
            }
            finally { host.Dispose(); Env.Query("DELETE FROM iMCSINFDB..AS_BASE_WH WHERE WH_CD = N'" + code + "'"); }
        });

        [Fact]
        public void CommonNumbering_GivesSuccessiveNumbers() => Ui.Run(() =>
        {
            Env.Login();
            // Two calls in a row for the same prefix; nothing else in the test draws an "AR"
            // number between them.
            var a = Program.proxyService.CommonNumbering("AR");
            var b = Program.proxyService.CommonNumbering("AR");
            Assert.StartsWith("AR", a);
            Assert.Equal(a.Length, b.Length);
            // Everything up to and including the last '-' must match. For example, "AR-…-0041"
            // followed by "AR-…-0042" shares the prefix "AR-…-", and the serials 41 and 42 satisfy
            // the next assertion.
            Assert.Equal(a.Substring(0, a.LastIndexOf('-') + 1), b.Substring(0, b.LastIndexOf('-') + 1));
            Assert.Equal(long.Parse(a.Substring(a.LastIndexOf('-') + 1)) + 1, long.Parse(b.Substring(b.LastIndexOf('-') + 1)));
        });
    }
}
