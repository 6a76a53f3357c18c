/*
 * Drives the price and user management pages through their own controls and event handlers, and
 * checks both what each page reports and what it stores. The pages covered are item prices, repair
 * and trip prices per department, standard trip prices, and the two user lists. Each test seeds
 * rows with interpolated SQL through OfficeTests.Exec, opens a page with BaseUi.Open, types into
 * grid cells, clicks buttons or calls handlers by name, then compares BaseUi.Last or BaseUi.Said
 * and the stored rows. Popups are answered by a handler registered with BaseUi.OnPopup before the
 * click that opens them; its returned function is asserted to prove the handler ran. Confirmations
 * take their answer from BaseUi.Reply, set before the click. Every finally block closes the host
 * form and deletes what the test inserted, and a test that logs in as another user logs the
 * default user back in.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using bririTro;
using bririTro.UX_ASCOSTEL;
using bririTro.UX_POP;
using bririTro.UX_ZALTADOR;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    /// <summary>
    /// Tests of the BASE_ITEM_PRICE page; each test seeds its own pair of items with NewItems and
    /// removes them with Drop, so several runs never share rows.
    /// </summary>
    public class BaseItemPriceTests
    {
        /// <summary>Two items of the test: A with a price row, B without one.</summary>
        static string NewItems()
        {
            // The items are code+"A" and code+"B", so Drop and Prices can reach both with one LIKE
            // code% pattern.
            string code = "IP" + OfficeTests.Key();
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_ITEM (ITEM_CD, ITEM_NM, ITEM_USE, ACCT_FG) VALUES ('{code}A', '가격품목A', 'Y', '부품'), ('{code}B', '가격품목B', 'Y', '부품')");
            // Only item A gets a price row, so on the page A is an existing row that a save
            // updates, while B has no prices and a save inserts them; A starts at cost 700,
            // consumer 1000, dealer 900 and 950.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_ITEM_PRICE (ITEM_CD, PRICE_FG, COST_UM, PRICE_UM1, PRICE_UM2, PRICE_UMS01) VALUES ('{code}A', '별도', 700, 1000, 900, 950)");
            return code;
        }

        /// <summary>
        /// Price rows are deleted before the items they belong to; the trailing % matches both A
        /// and B.
        /// </summary>
        static void Drop(string code) => OfficeTests.Exec($"DELETE FROM iMCSINFDB..AS_BASE_ITEM_PRICE WHERE ITEM_CD LIKE '{code}%'; DELETE FROM iMCSINFDB..AS_BASE_ITEM WHERE ITEM_CD LIKE '{code}%'");

        /// <summary>
        /// Rows come back in ITEM_CD order, A before B. Each decimal is cast to int so a row
        /// compares equal to the int literals in the expected arrays: 1100.00m becomes 1100, and a
        /// fraction would be cut off.
        /// </summary>
        static object[][] Prices(string code) => BaseUi.Q($"SELECT ITEM_CD, PRICE_FG, PRICE_UM1, PRICE_UM2, COST_UM, PRICE_UMS01 FROM iMCSINFDB..AS_BASE_ITEM_PRICE WHERE ITEM_CD LIKE '{code}%' ORDER BY ITEM_CD")
            .AsEnumerable().Select(r => r.ItemArray.Select(v => v is decimal d ? (object)(int)d : v).ToArray()).ToArray();

        /// <summary>Prices typed for an item with a price row and one without: the first is updated, the second inserted. The upload buttons are not shown to admin.</summary>
        [Fact]
        public void BaseItemPrice_SavesTypedPricesOfTwoItems() => Ui.Run(() =>
        {
            // Logs in as the default user, whom the summary calls admin and for whom the upload
            // buttons must stay hidden.
            BaseUi.Login();
            string code = NewItems();
            // host is the form the page sits in; it is closed in finally whatever the outcome.
            var page = BaseUi.Open<BASE_ITEM_PRICE>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "gridView");
                // The OR makes the assertion fail if either upload button is visible.
                Assert.False(Ui.Get<SimpleButton>(page, "BTN_UPLOAD").Visible || Ui.Get<SimpleButton>(page, "BTN_UPLOAD_SAVE").Visible);
                Assert.Equal("사업자A", view.Columns["PRICE_UMS01"].Caption);
                // DATA_SAVE runs before any query, so with nothing listed the page must answer
                // with its no-changes message rather than save.
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장할 변경 데이터가 없습니다.", BaseUi.Last);
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = code;
                BaseUi.Enter(page, "TXT_SEARCH_KeyDown", "TXT_SEARCH");
                // The code prefix narrows the search to exactly the two seeded items, A in row 0
                // and B in row 1.
                Assert.Equal(2, view.RowCount);
                // Row 0 is item A and shows its seeded dealer price of 900.
                Assert.Equal(900m, Convert.ToDecimal(view.GetRowCellValue(0, "PRICE_UM2")));
                // Row 0 already has a price row, so these values must update it; the expected rows
                // after the save list them in Prices column order.
                BaseUi.Type(view, 0, ("PRICE_UM1", 1100), ("PRICE_UM2", 1000), ("COST_UM", 800), ("PRICE_UMS01", 1050));
                // Row 1 has no price row, so its PRICE_FG is typed too and the save must insert a
                // new row.
                BaseUi.Type(view, 1, ("PRICE_FG", "포함"), ("PRICE_UM1", 2000), ("PRICE_UM2", 1800), ("COST_UM", 1500), ("PRICE_UMS01", 1900));
                BaseUi.Click(page, "BTN_SAVE");
                Assert.Equal("저장을 완료했습니다.", BaseUi.Last);
                // A keeps its seeded PRICE_FG 별도 and takes 1100, 1000, 800, 1050; B is inserted
                // with exactly what was typed.
                Assert.Equal(new[] { new object[] { code + "A", "별도", 1100, 1000, 800, 1050 }, new object[] { code + "B", "포함", 2000, 1800, 1500, 1900 } }, Prices(code));
                // After a successful save, the inserted row's MODE is cleared to "", so a second
                // save finds nothing to write.
                Assert.Equal("", view.GetRowCellValue(1, "MODE"));
            }
            finally { BaseUi.Close(host); Drop(code); }
        });

        /// <summary>대리점가 일괄 변경: every listed dealer price becomes the consumer price times the rate, the changed rows are saved.
        /// With nothing listed the page says so.</summary>
        [Fact]
        public void BaseItemPrice_DealerPriceChangeAppliesTheRate() => Ui.Run(() =>
        {
            BaseUi.Login();
            string code = NewItems();
            var page = BaseUi.Open<BASE_ITEM_PRICE>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "gridView");
                // A search for code+"none" lists no rows, so BTN_DISCOUNT reports that there are
                // no rows to apply the rate to.
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = code + "none";
                BaseUi.Click(page, "BTN_SELECT");
                BaseUi.Click(page, "BTN_DISCOUNT");
                Assert.Equal("적용할 행이 없습니다.", BaseUi.Last);

                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = code;
                BaseUi.Click(page, "BTN_SELECT");
                // B's consumer price is typed first, so the rate works on the unsaved value in the
                // grid, not on a stored one.
                BaseUi.Type(view, 1, ("PRICE_UM1", 1555));
                // With rate 90, each listed row's dealer price becomes 90% of its consumer price.
                Ui.Get<SpinEdit>(page, "DISCOUNT_RT").Value = 90;
                BaseUi.Click(page, "BTN_DISCOUNT");
                // A: 1000 × 90% = 900, the same as its stored dealer price, so this row is left
                // unchanged.
                Assert.Equal(900m, Convert.ToDecimal(view.GetRowCellValue(0, "PRICE_UM2")));
                // B: 1555 × 90% = 1399.5, which shows as 1400.
                Assert.Equal(1400m, Convert.ToDecimal(view.GetRowCellValue(1, "PRICE_UM2")));
                // Only a row whose dealer price actually changed gets MODE Edit; A's 900 did not
                // change, so its MODE stays "".
                Assert.Equal(new object[] { "", "Edit" }, new[] { view.GetRowCellValue(0, "MODE"), view.GetRowCellValue(1, "MODE") });
                Ui.Get<SpinEdit>(page, "DISCOUNT_RT").Value = 80;
                BaseUi.Click(page, "BTN_DISCOUNT");
                // At rate 80, A's dealer price becomes 1000 × 80% = 800, which differs from 900,
                // so A is now marked Edit as well.
                Assert.Equal("Edit", view.GetRowCellValue(0, "MODE"));
                Ui.Call(page, "DATA_SAVE");
                // B is stored at 1555 × 80% = 1244, with an empty PRICE_FG and zero cost and 사업자A
                // prices since those were never typed; A keeps its cost 700 and 950.
                Assert.Equal(new[] { new object[] { code + "A", "별도", 1000, 800, 700, 950 }, new object[] { code + "B", "", 1555, 1244, 0, 0 } }, Prices(code));
            }
            finally { BaseUi.Close(host); Drop(code); }
        });

        /// <summary>As infadmin: 업로드 준비 (only after a query) gives blank rows to paste into; 업로드 saves the filled rows, the codes upper-cased,
        /// inserting or updating each item's prices.</summary>
        [Fact]
        public void BaseItemPrice_UploadRowsAsInfadmin() => Ui.Run(() =>
        {
            BaseUi.Login();
            // made is true only if infadmin did not exist, so finally deletes the user only when
            // this test created it.
            bool made = BaseUi.Q("SELECT 1 FROM iMCSINFDB..TB_IMCS_USER WHERE RESNO = 'infadmin'").Rows.Count == 0;
            if (made)
                OfficeTests.Exec("INSERT INTO iMCSINFDB..TB_IMCS_USER (RESNO, PASSWD, USER_NM, DEPT_CD, DEPT_NM, USER_LANGUAGE, AUTH_CD, REQ_DT, SIGN_DT, SIGN_RESNO, SIGN_YN, VALID_YN, LAST_CHANGEPW_DT, INSRT_RESNO) " +
                                 "VALUES ('infadmin', PWDENCRYPT('1234'), '통합관리자', 'D001', '본사', 'KR', 'AU00', GETDATE(), GETDATE(), 'admin', 'Y', 'Y', GETDATE(), 'admin')");
            string code = NewItems();
            // page and host are declared outside try so that finally can tell whether Open ever
            // returned a host.
            BASE_ITEM_PRICE page = null;
            Form host = null;
            try
            {
                // The page is opened as infadmin; the upload buttons' visibility depends on who
                // opens it.
                page = BaseUi.Open<BASE_ITEM_PRICE>(out host, "infadmin");
                var view = Ui.Get<GridView>(page, "gridView");
                Assert.True(Ui.Get<SimpleButton>(page, "BTN_UPLOAD").Visible && Ui.Get<SimpleButton>(page, "BTN_UPLOAD_SAVE").Visible);
                // A search that lists nothing counts as not queried: upload preparation refuses
                // with a request to query first.
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = code + "none";
                BaseUi.Click(page, "BTN_SELECT");
                BaseUi.Click(page, "BTN_UPLOAD");
                Assert.Equal("조회후 작업하세요.", BaseUi.Last);
                // An empty search lists rows, which lets upload preparation go ahead.
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = "";
                BaseUi.Click(page, "BTN_SELECT");
                BaseUi.Click(page, "BTN_UPLOAD");
                Assert.Equal("업로드 양식이 준비되었습니다.", BaseUi.Last);
                // Upload preparation replaces the listing with 5000 blank rows to paste into.
                Assert.Equal(5000, view.RowCount);
                Assert.True(GridTests.TypeCell(view, 0, "ITEM_CD", code + "A"));
                BaseUi.Type(view, 0, ("PRICE_FG", "별도"), ("PRICE_UM1", 3000), ("PRICE_UM2", 2700), ("COST_UM", 2000), ("PRICE_UMS01", 2900));
                // B's code is typed in lower case; the stored row with code+"B" shows that upload
                // upper-cases the code.
                Assert.True(GridTests.TypeCell(view, 1, "ITEM_CD", code.ToLower() + "b"));
                // Row 1 leaves cost and 사업자A blank, so they must be stored as 0.
                BaseUi.Type(view, 1, ("PRICE_FG", "포함"), ("PRICE_UM1", 4000), ("PRICE_UM2", 3600));
                BaseUi.Click(page, "BTN_UPLOAD_SAVE");
                Assert.Equal("저장 했습니다.", BaseUi.Last);
                // A's existing price row is updated from 1000/900 to 3000/2700, and B's is
                // inserted, so one upload both updates and inserts.
                Assert.Equal(new[] { new object[] { code + "A", "별도", 3000, 2700, 2000, 2900 }, new object[] { code + "B", "포함", 4000, 3600, 0, 0 } }, Prices(code));
            }
            finally
            {
                // host stays null if Open threw, and then there is no form to close.
                if (host != null) BaseUi.Close(host);
                Drop(code);
                // Logs the default user back in before the infadmin user row may be removed.
                BaseUi.Login();
                if (made) OfficeTests.Exec("DELETE FROM iMCSINFDB..TB_IMCS_USER WHERE RESNO = 'infadmin'");
            }
        });
    }

    /// <summary>
    /// Tests of the BASE_REPAIR_PRICE_DEPT page and its copy popup; each test makes a department
    /// and a TREAT code with a standard repair price through Setup.
    /// </summary>
    public class BaseRepairPriceDeptTests
    {
        /// <summary>A department and a treat code of the test with a standard repair price; returns the code's IDID.</summary>
        static long Setup(string dept, string group)
        {
            // BASIC_YN and SMS_ALL_YN are set to 0 for the seeded department.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_DEPT (DEPT_CD, DEPT_NM, BASIC_YN, SMS_ALL_YN) VALUES ('{dept}', '수리비부서', 0, 0)");
            // The code's L_CD is the group string, which later queries and Drop use to find it.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_CODE (G_CD, DISP_SQ, L_CD, M_CD, S_CD, KEY_CD) VALUES ('TREAT', 90, '{group}', '수리', '시험수리', 'TX')");
            // Rows[0] assumes the insert just made produced exactly one code with this L_CD.
            long id = Convert.ToInt64(BaseUi.Q($"SELECT IDID FROM iMCSINFDB..AS_BASE_CODE WHERE L_CD = '{group}'").Rows[0][0]);
            // The standard price 30000 is the one the page shows as PRICE_UM2_ORG for each
            // department.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_REPAIR_PRICE (IDID_ORG, PRICE_FG, PRICE_UM1, PRICE_UM2) VALUES ({id}, '별도', 25000, 30000)");
            return id;
        }

        /// <summary>
        /// string.Join turns the departments into a quoted IN list such as ('RDx','RDy').
        /// Department prices go before departments, and standard prices before the codes, because
        /// the standard-price delete finds its rows through the codes.
        /// </summary>
        static void Drop(string group, params string[] depts) => OfficeTests.Exec(
            $"DELETE FROM iMCSINFDB..AS_BASE_REPAIR_PRICE_DEPT WHERE DEPT_CD IN ('{string.Join("','", depts)}'); DELETE FROM iMCSINFDB..AS_BASE_DEPT WHERE DEPT_CD IN ('{string.Join("','", depts)}');" +
            $"DELETE FROM iMCSINFDB..AS_BASE_REPAIR_PRICE WHERE IDID_ORG IN (SELECT IDID FROM iMCSINFDB..AS_BASE_CODE WHERE L_CD = '{group}'); DELETE FROM iMCSINFDB..AS_BASE_CODE WHERE L_CD = '{group}'");

        /// <summary>
        /// Only department price rows of one department are read; the copy tests use it once for
        /// the source and once for each target.
        /// </summary>
        static DataTable Prices(string dept) => BaseUi.Q($"SELECT IDID_ORG, PRICE_FG, PRICE_UM2 FROM iMCSINFDB..AS_BASE_REPAIR_PRICE_DEPT WHERE DEPT_CD = '{dept}'");

        /// <summary>A department's repair price: saved only when its row is ticked; added, changed, then deleted.</summary>
        [Fact]
        public void BaseRepairPriceDept_SavesTickedPricesOfADept() => Ui.Run(() =>
        {
            BaseUi.Login();
            // dept and group use the same key with different prefixes, so the two codes never
            // collide.
            string k = OfficeTests.Key(), dept = "RD" + k, group = "RG" + k;
            long id = Setup(dept, group);
            var page = BaseUi.Open<BASE_REPAIR_PRICE_DEPT>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                // The department is chosen in the lookup before the search, because the listed
                // rows belong to that department.
                Ui.Get<LookUpEdit>(page, "CBO_DEPT_CON").EditValue = dept;
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = group;
                BaseUi.Enter(page, "TXT_SEARCH_KeyDown", "TXT_SEARCH");
                Assert.Equal(1, view.RowCount);
                // MODE is Add since the department has no price yet for the code, and
                // PRICE_UM2_ORG shows the standard 30000.
                Assert.Equal(("Add", dept, "수리비부서", 30000m), ((string)view.GetRowCellValue(0, "MODE"), (string)view.GetRowCellValue(0, "DEPT_CD"), (string)view.GetRowCellValue(0, "DEPT_NM"), Convert.ToDecimal(view.GetRowCellValue(0, "PRICE_UM2_ORG"))));
                BaseUi.Type(view, 0, ("PRICE_UM2", 27000));
                BaseUi.Click(page, "BTN_SAVE");
                // A typed price alone is not saved: without CHK ticked the page finds no changed
                // data.
                Assert.Equal("저장할 변경 데이터가 없습니다.", BaseUi.Last);
                BaseUi.Type(view, 0, ("CHK", 1));
                BaseUi.Click(page, "BTN_SAVE");
                Assert.Equal("저장을 완료했습니다.", BaseUi.Last);
                var row = Prices(dept).Rows.Cast<DataRow>().Single();
                // The inserted row takes the code's IDID and the standard PRICE_FG 별도 that was
                // never typed, with the typed 27000.
                Assert.Equal((id, "별도", 27000m), (Convert.ToInt64(row[0]), (string)row[1], Convert.ToDecimal(row[2])));

                // After the save the row counts as stored, so MODE is cleared.
                Assert.Equal("", view.GetRowCellValue(0, "MODE"));
                BaseUi.Type(view, 0, ("PRICE_UM2", 26000), ("CHK", 1));
                // An edit plus a tick on a stored row turns it into an Edit.
                Assert.Equal("Edit", view.GetRowCellValue(0, "MODE"));
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal(26000m, Convert.ToDecimal(Prices(dept).Rows[0]["PRICE_UM2"]));

                view.FocusedRowHandle = 0;
                // BTN_DELETE marks the focused row; the tick that follows is still needed for the
                // save to act on it.
                BaseUi.Click(page, "BTN_DELETE");
                BaseUi.Type(view, 0, ("CHK", 1));
                Assert.Equal("Delete", view.GetRowCellValue(0, "MODE"));
                Ui.Call(page, "DATA_SAVE");
                Assert.Empty(Prices(dept).Rows);
                // The department row is gone, yet the code is still listed as Add because its
                // standard price remains.
                Assert.Equal("Add", view.GetRowCellValue(0, "MODE"));
            }
            finally { BaseUi.Close(host); Drop(group, dept); }
        });

        /// <summary>부서 복사: the chosen department gets the shown department's prices (BASE_REPAIR_PRICE_DEPT_POPCOPY: search, nothing chosen, double click)
        /// and the page switches to it; a cancelled copy changes nothing. Without a department the page asks for one.</summary>
        [Fact]
        public void BaseRepairPriceDept_CopiesADeptsPricesToAnother() => Ui.Run(() =>
        {
            BaseUi.Login();
            // from is the source department, to the copy target, and group the code; all three
            // come from one key.
            string k = OfficeTests.Key(), from = "RF" + k, to = "RT" + k, group = "RC" + k;
            long id = Setup(from, group);
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_DEPT (DEPT_CD, DEPT_NM, BASIC_YN, SMS_ALL_YN) VALUES ('{to}', '복사받을부서', 0, 0)");
            // to starts with a stale 별도/1 price that the copy must replace, not sit beside.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_REPAIR_PRICE_DEPT (DEPT_CD, IDID_ORG, PRICE_FG, PRICE_UM2) VALUES ('{from}', {id}, '포함', 23000), ('{to}', {id}, '별도', 1)");
            var page = BaseUi.Open<BASE_REPAIR_PRICE_DEPT>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                var dept = Ui.Get<LookUpEdit>(page, "CBO_DEPT_CON");
                // With no department chosen, BTN_COPY only asks for one and opens no popup.
                BaseUi.Click(page, "BTN_COPY");
                Assert.Equal("담당부서를 선택하고 표준에서 복사하세요.", BaseUi.Last);

                dept.EditValue = from;
                // The -1 and null starting values show whether the popup handler ever ran and
                // filled them in.
                int listed = -1, found = -1;
                string warned = null;
                var shown = BaseUi.OnPopup<BASE_REPAIR_PRICE_DEPT_POPCOPY>(pop =>
                {
                    var list = Ui.Get<GridView>(pop, "masterView");
                    var search = Ui.Get<TextEdit>(pop, "TXT_SEARCH");
                    // Counts popup rows whose code is the source department; the expected 0 means
                    // the source is not offered as a target.
                    listed = Enumerable.Range(0, list.RowCount).Count(h => (string)list.GetRowCellValue(h, "DEPT_CD") == from);
                    search.Text = "없는부서" + k;
                    Ui.Call(pop, "TXT_SEARCH_KeyUp", search, new KeyEventArgs(Keys.Enter));
                    // OK with a search that lists nothing has no department to copy to, so the
                    // popup warns instead of closing.
                    BaseUi.Click(pop, "BTN_OK");
                    warned = BaseUi.Last;
                    search.Text = to;
                    Ui.Call(pop, "TXT_SEARCH_KeyUp", search, new KeyEventArgs(Keys.Enter));
                    found = list.RowCount;
                    list.FocusedRowHandle = 0;
                    // A double click on the single found row chooses to and closes the popup.
                    Ui.Call(pop, "GRID_POP_DoubleClick", list, EventArgs.Empty);
                });
                BaseUi.Click(page, "BTN_COPY");
                Assert.True(shown());
                Assert.Equal((0, "부서를 선택하세요.", 1), (listed, warned, found));
                Assert.Equal("저장을 완료했습니다.", BaseUi.Last);
                // Single both checks that to has exactly one row and reads it; the stale 별도/1 has
                // become 포함/23000.
                var row = Prices(to).Rows.Cast<DataRow>().Single();
                Assert.Equal((id, "포함", 23000m), (Convert.ToInt64(row[0]), (string)row[1], Convert.ToDecimal(row[2])));
                // After a copy the page switches to the target department.
                Assert.Equal(to, dept.EditValue);
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = group;
                Ui.Call(page, "DATA_REFLASH");
                Assert.Equal((to, 23000m), ((string)view.GetRowCellValue(0, "DEPT_CD"), Convert.ToDecimal(view.GetRowCellValue(0, "PRICE_UM2"))));

                // A cancelled popup must leave the shown department and the source's prices as
                // they were.
                shown = BaseUi.OnPopup<BASE_REPAIR_PRICE_DEPT_POPCOPY>(pop => BaseUi.Click(pop, "BTN_CANCEL"));
                BaseUi.Click(page, "BTN_COPY");
                Assert.True(shown());
                Assert.Equal(to, dept.EditValue);
                Assert.Single(Prices(from).Rows);
            }
            finally { BaseUi.Close(host); Drop(group, from, to); }
        });

        /// <summary>Enter on a department after ticking another (BASE_REPAIR_PRICE_DEPT_POPCOPY) copies to the row pressed on, not the ticked one;
        /// OK with several departments ticked copies to each of them, and the page shows the first.</summary>
        [Fact]
        public void BaseRepairPriceDept_CopyGoesToTheRowPressedOn() => Ui.Run(() =>
        {
            BaseUi.Login();
            // ticked and to are both copy candidates; the search by the shared key lists them as
            // rows 0 and 1.
            string k = OfficeTests.Key(), from = "RF" + k, ticked = "RA" + k, to = "RT" + k, group = "RC" + k;
            long id = Setup(from, group);
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_DEPT (DEPT_CD, DEPT_NM, BASIC_YN, SMS_ALL_YN) VALUES ('{ticked}', '체크한부서', 0, 0), ('{to}', '복사받을부서', 0, 0)");
            // Only the source department has a price, so any department price found later came
            // from a copy.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_REPAIR_PRICE_DEPT (DEPT_CD, IDID_ORG, PRICE_FG, PRICE_UM2) VALUES ('{from}', {id}, '포함', 23000)");
            var page = BaseUi.Open<BASE_REPAIR_PRICE_DEPT>(out var host);
            try
            {
                var dept = Ui.Get<LookUpEdit>(page, "CBO_DEPT_CON");
                dept.EditValue = from;
                var shown = BaseUi.OnPopup<BASE_REPAIR_PRICE_DEPT_POPCOPY>(pop =>
                {
                    var list = Ui.Get<GridView>(pop, "masterView");
                    var search = Ui.Get<TextEdit>(pop, "TXT_SEARCH");
                    search.Text = k;
                    Ui.Call(pop, "TXT_SEARCH_KeyUp", search, new KeyEventArgs(Keys.Enter));
                    // Row 0 is ticked but row 1 is focused; Enter must copy to the focused row
                    // only.
                    list.SelectRow(0);
                    list.FocusedRowHandle = 1;
                    Ui.Call(pop, "GRID_POP_KeyDown", list, new KeyEventArgs(Keys.Enter));
                });
                BaseUi.Click(page, "BTN_COPY");
                Assert.True(shown());
                // The page shows to, to has the one copied row and ticked has none.
                Assert.Equal((to, 1, 0), ((string)dept.EditValue, Prices(to).Rows.Count, Prices(ticked).Rows.Count));

                // Raising the source to 24000 makes the second copy distinguishable from the first
                // in to's row.
                OfficeTests.Exec($"UPDATE iMCSINFDB..AS_BASE_REPAIR_PRICE_DEPT SET PRICE_UM2 = 24000 WHERE DEPT_CD = '{from}'");
                // The page had switched to to, so the source is chosen again before the next copy.
                dept.EditValue = from;
                shown = BaseUi.OnPopup<BASE_REPAIR_PRICE_DEPT_POPCOPY>(pop =>
                {
                    var list = Ui.Get<GridView>(pop, "masterView");
                    var search = Ui.Get<TextEdit>(pop, "TXT_SEARCH");
                    search.Text = k;
                    Ui.Call(pop, "TXT_SEARCH_KeyUp", search, new KeyEventArgs(Keys.Enter));
                    list.SelectRow(0);
                    // Both rows are ticked and nothing is pressed on, so OK copies to every ticked
                    // department.
                    list.SelectRow(1);
                    BaseUi.Click(pop, "BTN_OK");
                });
                BaseUi.Click(page, "BTN_COPY");
                Assert.True(shown());
                Assert.Equal("저장을 완료했습니다.", BaseUi.Last);
                // The page shows the first ticked department, and each target holds a single row
                // with the new 24000.
                Assert.Equal((ticked, 24000m, 24000m), ((string)dept.EditValue, Convert.ToDecimal(Prices(ticked).Rows.Cast<DataRow>().Single()[2]), Convert.ToDecimal(Prices(to).Rows.Cast<DataRow>().Single()[2])));
            }
            finally { BaseUi.Close(host); Drop(group, from, ticked, to); }
        });
    }

    /// <summary>
    /// Tests of the BASE_TRIP_PRICE page and of its print preview.
    /// </summary>
    public class BaseTripPriceTests
    {
        /// <summary>Two treat codes of the test with no standard trip price yet; returns their IDIDs.</summary>
        static long[] Codes(string group)
        {
            // Two TREAT codes of one group with DISP_SQ 91 and 92; no trip price is inserted, so
            // the page lists both as Add.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_CODE (G_CD, DISP_SQ, L_CD, M_CD, S_CD, KEY_CD) VALUES ('TREAT', 91, '{group}', '출장', '시내', 'TX'), ('TREAT', 92, '{group}', '출장', '시외', 'TX')");
            // The IDIDs come back in DISP_SQ order, so ids[0] is the 시내 code.
            return BaseUi.Q($"SELECT IDID FROM iMCSINFDB..AS_BASE_CODE WHERE L_CD = '{group}' ORDER BY DISP_SQ").AsEnumerable().Select(r => Convert.ToInt64(r[0])).ToArray();
        }

        /// <summary>
        /// internal so that BaseTripPriceDeptTests can reuse it; trip prices are deleted before the
        /// codes they are found through.
        /// </summary>
        internal static void Drop(string group) => OfficeTests.Exec(
            $"DELETE FROM iMCSINFDB..AS_BASE_TRIP_PRICE WHERE IDID_ORG IN (SELECT IDID FROM iMCSINFDB..AS_BASE_CODE WHERE L_CD = '{group}'); DELETE FROM iMCSINFDB..AS_BASE_CODE WHERE L_CD = '{group}'");

        /// <summary>
        /// The join filters by group and orders by DISP_SQ, so index 0 is 시내 and 1 is 시외; decimals
        /// become ints for comparison with the literals.
        /// </summary>
        static object[][] Prices(string group) => BaseUi.Q($"SELECT P.PRICE_FG, P.PRICE_UM1, P.PRICE_UM2, P.PRICE_UMS01 FROM iMCSINFDB..AS_BASE_TRIP_PRICE P JOIN iMCSINFDB..AS_BASE_CODE C ON C.IDID = P.IDID_ORG WHERE C.L_CD = '{group}' ORDER BY C.DISP_SQ")
            .AsEnumerable().Select(r => r.ItemArray.Select(v => v is decimal d ? (object)(int)d : v).ToArray()).ToArray();

        /// <summary>Standard trip fees typed for two treat codes without one are inserted; a changed fee is updated.</summary>
        [Fact]
        public void BaseTripPrice_InsertsNewAndUpdatesChangedFees() => Ui.Run(() =>
        {
            BaseUi.Login();
            string group = "TG" + OfficeTests.Key();
            Codes(group);
            var page = BaseUi.Open<BASE_TRIP_PRICE>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                // The search box is TTX_SEARCH while its handler is TXT_SEARCH_KeyDown; both names
                // are used as the page has them.
                Ui.Get<TextEdit>(page, "TTX_SEARCH").Text = group;
                BaseUi.Enter(page, "TXT_SEARCH_KeyDown", "TTX_SEARCH");
                Assert.Equal(new object[] { "Add", "Add" }, new[] { view.GetRowCellValue(0, "MODE"), view.GetRowCellValue(1, "MODE") });
                BaseUi.Type(view, 0, ("PRICE_FG", "별도"), ("PRICE_UM1", 15000), ("PRICE_UM2", 20000), ("PRICE_UMS01", 18000));
                // Row 1 leaves PRICE_UMS01 empty, which must be stored as 0.
                BaseUi.Type(view, 1, ("PRICE_FG", "포함"), ("PRICE_UM1", 30000), ("PRICE_UM2", 35000));
                BaseUi.Click(page, "BTN_SAVE");
                Assert.Equal("저장을 완료했습니다.", BaseUi.Last);
                Assert.Equal(new[] { new object[] { "별도", 15000, 20000, 18000 }, new object[] { "포함", 30000, 35000, 0 } }, Prices(group));
                // A second save right after the first finds no changed rows.
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장할 변경 데이터가 없습니다.", BaseUi.Last);
                BaseUi.Type(view, 1, ("PRICE_UM2", 36000));
                Assert.Equal("Edit", view.GetRowCellValue(1, "MODE"));
                Ui.Call(page, "DATA_SAVE");
                // Index [1][2] is PRICE_UM2 of the second code; Prices has already turned it into
                // an int, so it equals 36000.
                Assert.Equal(36000, Prices(group)[1][2]);
            }
            finally { BaseUi.Close(host); Drop(group); }
        });

        /// <summary>The print preview of a grid (TO_PRINT): the grid's rows written to an xlsx in ReportResult and shown as pages.</summary>
        [Fact]
        public void GridPrint_WritesTheRowsAndShowsThePreview() => Ui.Run(() =>
        {
            BaseUi.Login();
            string group = "TP" + OfficeTests.Key();
            var ids = Codes(group);
            // Only the first code gets a trip price; the second is still listed, with no price.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_TRIP_PRICE (IDID_ORG, PRICE_FG, PRICE_UM1, PRICE_UM2) VALUES ({ids[0]}, '별도', 11000, 12000)");
            var page = BaseUi.Open<BASE_TRIP_PRICE>(out var host);
            string title = null;
            int pages = -1;
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Ui.Get<TextEdit>(page, "TTX_SEARCH").Text = group;
                Ui.Call(page, "DATA_REFLASH");
                // started is one second in the past so a file written within the same second still
                // passes the >= filter below.
                var started = DateTime.Now.AddSeconds(-1);
                // The preview is caught as any Form. A PrintPreviewDialog counts as one page;
                // otherwise the PictureBoxes inside FlowLayoutPanels are counted as pages.
                var shown = BaseUi.OnPopup<Form>(f =>
                {
                    title = f.Text;
                    pages = f is PrintPreviewDialog ? 1 : f.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<PictureBox>()).Count();
                    f.Close();
                });
                Ui.Call(page, "TO_PRINT");
                Assert.True(shown());
                // Printing must show no message at all.
                Assert.Empty(BaseUi.Said);
                Assert.Contains("Preview", title);
                Assert.True(pages > 0, "the preview showed no page");
                // Takes the newest BASE_TRIP_PRICE*.xlsx in ReportResult written since started;
                // Last throws if the print wrote none.
                var file = new DirectoryInfo("ReportResult").GetFiles("BASE_TRIP_PRICE*.xlsx").Where(f => f.LastWriteTime >= started).OrderBy(f => f.LastWriteTime).Last();
                using (var wb = new XLWorkbook(file.FullName))
                {
                    var ws = wb.Worksheets.First();
                    // Each used row becomes the formatted text of its cells from column 1 to the
                    // sheet's last used column.
                    var cells = ws.RowsUsed().Select(r => r.Cells(1, ws.LastColumnUsed().ColumnNumber()).Select(c => c.GetFormattedString()).ToList()).ToList();
                    var head = cells[0];
                    Assert.Contains(view.Columns["S_CD"].GetCaption(), head);
                    // Three rows: the header and both codes, including the one that has no trip
                    // price.
                    Assert.Equal(3, cells.Count);
                    Assert.Equal("시내", cells[1][head.IndexOf(view.Columns["S_CD"].GetCaption())]);
                    // Formatted numbers can carry thousands separators, so commas are removed
                    // before comparing with 12000.
                    Assert.Contains(cells[1], c => c.Replace(",", "") == "12000");
                }
                file.Delete();
            }
            finally { BaseUi.Close(host); Drop(group); }
        });
    }

    /// <summary>
    /// Tests of the BASE_TRIP_PRICE_DEPT page and its copy from the standard trip prices.
    /// </summary>
    public class BaseTripPriceDeptTests
    {
        /// <summary>표준에서 복사: a department without fees gets every standard trip fee; its fee is changed and saved; a second copy asks first
        /// (No keeps the change, Yes restores the standard). Without a department the page asks for one.</summary>
        [Fact]
        public void BaseTripPriceDept_CopiesTheStandardAndSavesAChange() => Ui.Run(() =>
        {
            BaseUi.Login();
            string k = OfficeTests.Key(), dept = "TD" + k, group = "TC" + k;
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_DEPT (DEPT_CD, DEPT_NM, BASIC_YN, SMS_ALL_YN) VALUES ('{dept}', '출장비부서', 0, 0)");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_CODE (G_CD, DISP_SQ, L_CD, M_CD, S_CD, KEY_CD) VALUES ('TREAT', 93, '{group}', '출장', '시내', 'TX')");
            // The standard fee 15000/20000 is inserted for the group's code, which the copy should
            // bring to the department.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_TRIP_PRICE (IDID_ORG, PRICE_FG, PRICE_UM1, PRICE_UM2) SELECT IDID, '별도', 15000, 20000 FROM iMCSINFDB..AS_BASE_CODE WHERE L_CD = '{group}'");
            var page = BaseUi.Open<BASE_TRIP_PRICE_DEPT>(out var host);
            // fee reads the department's dealer fee for the group's code; Rows[0] needs that row
            // to exist.
            Func<decimal> fee = () => Convert.ToDecimal(BaseUi.Q($"SELECT D.PRICE_UM2 FROM iMCSINFDB..AS_BASE_TRIP_PRICE_DEPT D JOIN iMCSINFDB..AS_BASE_CODE C ON C.IDID = D.IDID_ORG WHERE D.DEPT_CD = '{dept}' AND C.L_CD = '{group}'").Rows[0][0]);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                BaseUi.Click(page, "BTN_COPY");
                Assert.Equal("담당부서를 선택하고 표준에서 복사하세요.", BaseUi.Last);
                Ui.Get<LookUpEdit>(page, "CBO_DEPT_CON").EditValue = dept;
                BaseUi.Click(page, "BTN_SELECT");
                // The department has no fees yet, so the query lists nothing.
                Assert.Equal(0, view.RowCount);
                // Said is cleared so the next assertion sees only what the copy reports: one save
                // message and no confirmation.
                BaseUi.Said.Clear();
                BaseUi.Click(page, "BTN_COPY");
                Assert.Equal(new[] { "저장을 완료했습니다." }, BaseUi.Said);
                // The copy brings every standard TREAT trip fee in the table, not only the test's,
                // so the counts are compared with all of them.
                var standard = BaseUi.Q("SELECT COUNT(*) FROM iMCSINFDB..AS_BASE_TRIP_PRICE P JOIN iMCSINFDB..AS_BASE_CODE C ON C.IDID = P.IDID_ORG WHERE C.G_CD = 'TREAT'").Rows[0][0];
                Assert.Equal(Convert.ToInt32(standard), view.RowCount);
                Assert.Equal(Convert.ToInt32(standard), Convert.ToInt32(BaseUi.Q($"SELECT COUNT(*) FROM iMCSINFDB..AS_BASE_TRIP_PRICE_DEPT WHERE DEPT_CD = '{dept}'").Rows[0][0]));
                Assert.Equal(20000m, fee());

                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = group;
                BaseUi.Enter(page, "TXT_SEARCH_KeyDown", "TXT_SEARCH");
                Assert.Equal((1, "출장비부서"), (view.RowCount, (string)view.GetRowCellValue(0, "DEPT_NM")));
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장할 변경 데이터가 없습니다.", BaseUi.Last);
                // Changing the fee from 20000 to 22000 makes the department's copy differ from the
                // standard.
                BaseUi.Type(view, 0, ("PRICE_UM2", 22000));
                BaseUi.Click(page, "BTN_SAVE");
                Assert.Equal("저장을 완료했습니다.", BaseUi.Last);
                Assert.Equal(22000m, fee());

                // A second copy asks before replacing; BaseUi.Reply supplies the answer No, which
                // keeps 22000.
                BaseUi.Reply = DialogResult.No;
                BaseUi.Click(page, "BTN_COPY");
                Assert.Equal("부서별 단가표가 있습니다.삭제하고 복사하겠습니까?", BaseUi.Last);
                Assert.Equal(22000m, fee());
                BaseUi.Reply = DialogResult.Yes;
                BaseUi.Click(page, "BTN_COPY");
                Assert.Equal("저장을 완료했습니다.", BaseUi.Last);
                // Yes replaces the department's fees, so the standard 20000 is back.
                Assert.Equal(20000m, fee());
            }
            finally
            {
                BaseUi.Close(host);
                // Department fees and the department go first; Drop(group) then removes the
                // standard fee and its code.
                OfficeTests.Exec($"DELETE FROM iMCSINFDB..AS_BASE_TRIP_PRICE_DEPT WHERE DEPT_CD = '{dept}'; DELETE FROM iMCSINFDB..AS_BASE_DEPT WHERE DEPT_CD = '{dept}'");
                BaseTripPriceTests.Drop(group);
            }
        });

        /// <summary>A copy while the search finds none of the department's fees still asks first; No keeps them.</summary>
        [Fact]
        public void BaseTripPriceDept_CopyWithASearchThatFindsNothingAsksFirst() => Ui.Run(() =>
        {
            BaseUi.Login();
            string k = OfficeTests.Key(), dept = "TD" + k;
            // No codes are seeded, so the copy depends on standard trip fees that already exist.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_DEPT (DEPT_CD, DEPT_NM, BASIC_YN, SMS_ALL_YN) VALUES ('{dept}', '출장비부서', 0, 0)");
            var page = BaseUi.Open<BASE_TRIP_PRICE_DEPT>(out var host);
            // changed counts the department's fees carrying the marker 12345, which only this test
            // sets.
            Func<int> changed = () => Convert.ToInt32(BaseUi.Q($"SELECT COUNT(*) FROM iMCSINFDB..AS_BASE_TRIP_PRICE_DEPT WHERE DEPT_CD = '{dept}' AND PRICE_UM2 = 12345").Rows[0][0]);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Ui.Get<LookUpEdit>(page, "CBO_DEPT_CON").EditValue = dept;
                BaseUi.Click(page, "BTN_COPY");
                // Every copied fee is marked, so a later replacement shows up as a lower count.
                OfficeTests.Exec($"UPDATE iMCSINFDB..AS_BASE_TRIP_PRICE_DEPT SET PRICE_UM2 = 12345 WHERE DEPT_CD = '{dept}'");
                int copied = changed();
                // At least one standard fee must exist for the copy to have produced rows.
                Assert.True(copied > 0);
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = "없음" + k;
                BaseUi.Enter(page, "TXT_SEARCH_KeyDown", "TXT_SEARCH");
                // The search lists none of the department's fees.
                Assert.Equal(0, view.RowCount);
                BaseUi.Reply = DialogResult.No;
                BaseUi.Click(page, "BTN_COPY");
                // The confirmation still appears, so the prompt depends on stored fees, not on
                // what the grid shows.
                Assert.Equal("부서별 단가표가 있습니다.삭제하고 복사하겠습니까?", BaseUi.Last);
                Assert.Equal(copied, changed());
            }
            finally
            {
                BaseUi.Close(host);
                OfficeTests.Exec($"DELETE FROM iMCSINFDB..AS_BASE_TRIP_PRICE_DEPT WHERE DEPT_CD = '{dept}'; DELETE FROM iMCSINFDB..AS_BASE_DEPT WHERE DEPT_CD = '{dept}'");
            }
        });
    }

    /// <summary>
    /// Tests of the BASE_USER_MGM page; the helpers below are also used by ComUserMgmTests.
    /// </summary>
    public class BaseUserMgmTests
    {
        /// <summary>
        /// Inserts a user with password 1234, an empty AUTH_CD and SIGN_YN given by sign, so a test
        /// can seed approved or unapproved users.
        /// </summary>
        static void NewUser(string id, string sign) => OfficeTests.Exec(
            "INSERT INTO iMCSINFDB..TB_IMCS_USER (RESNO, PASSWD, USER_NM, DEPT_CD, DEPT_NM, USER_LANGUAGE, AUTH_CD, REQ_DT, SIGN_YN, VALID_YN, INSRT_RESNO) " +
            $"VALUES ('{id}', PWDENCRYPT('1234'), '신청자{id}', 'D001', '본사', 'KR', '', GETDATE(), '{sign}', 'Y', '{id}')");

        /// <summary>
        /// Removes both the user row and its TB_IMCS_USER_REF row.
        /// </summary>
        internal static void Drop(string id) => OfficeTests.Exec($"DELETE FROM iMCSINFDB..TB_IMCS_USER WHERE RESNO = '{id}'; DELETE FROM iMCSINFDB..TB_IMCS_USER_REF WHERE RESNO = '{id}'");

        /// <summary>
        /// PWDCOMPARE yields 1 when pw matches the stored hash; Rows[0] needs the user to exist.
        /// </summary>
        internal static bool Password(string id, string pw) => Convert.ToInt32(BaseUi.Q($"SELECT PWDCOMPARE('{pw}', PASSWD) FROM iMCSINFDB..TB_IMCS_USER WHERE RESNO = '{id}'").Rows[0][0]) == 1;

        /// <summary>A user typed, with department (POP_DEPT search + OK), authority (POP2_CODE), warehouse (POP_WH double click) and bad warehouse (POP_WH OK)
        /// picked, saved approved with the id as password, so the user can log in; then edited and deleted.</summary>
        [Fact]
        public void BaseUserMgm_AddsAUserWithPicksWhoCanLogIn() => Ui.Run(() =>
        {
            string id = "u" + OfficeTests.Key();
            var page = BaseUi.Open<BASE_USER_MGM>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                // DATA_ADD adds a row and focuses it, and h keeps that row's handle for every
                // later step.
                Ui.Call(page, "DATA_ADD");
                int h = view.FocusedRowHandle;
                Assert.True(GridTests.TypeCell(view, h, "RESNO", id));
                BaseUi.Type(view, h, ("USER_NM", "새사용자"), ("TEL_OFF", "02-333-4444"), ("TEL_HP", "010-1111-2222"), ("EMAIL_ADDR", id + "@example.com"));
                int found = -1;
                // The POP_DEPT handler searches D002, records how many rows were found, focuses
                // the first and confirms with OK.
                var shown = BaseUi.OnPopup<POP_DEPT>(pop =>
                {
                    Ui.Get<TextEdit>(pop, "TXT_SEARCH").Text = "D002";
                    Ui.Call(pop, "TXT_SEARCH_KeyUp", Ui.Get<Control>(pop, "TXT_SEARCH"), new KeyEventArgs(Keys.Enter));
                    var list = Ui.Get<GridView>(pop, "masterView");
                    found = list.RowCount;
                    list.FocusedRowHandle = 0;
                    BaseUi.Click(pop, "BTN_OK");
                });
                // A double click on the DEPT_NM cell opens POP_DEPT; the cell decides which popup
                // appears.
                BaseUi.DoubleClick(page, "masterView_DoubleClick", view, h, "DEPT_NM");
                Assert.True(shown());
                // The pick fills DEPT_CD and DEPT_NM_REF, and the search found exactly one
                // department.
                Assert.Equal((1, "D002", "서비스센터"), (found, (string)view.GetRowCellValue(h, "DEPT_CD"), (string)view.GetRowCellValue(h, "DEPT_NM_REF")));
                shown = BaseUi.OnPopup<POP2_CODE>(pop =>
                {
                    var list = Ui.Get<GridView>(pop, "masterView");
                    // The row with S_CD AU40 is focused before OK, so the pick is not tied to its
                    // position in the list.
                    list.FocusedRowHandle = BaseUi.Row(list, "S_CD", "AU40");
                    BaseUi.Click(pop, "BTN_OK");
                });
                BaseUi.DoubleClick(page, "masterView_DoubleClick", view, h, "AUTH_NM");
                Assert.True(shown());
                // The normal warehouse is picked by double click, while the bad warehouse is
                // picked below with OK from the WH_CD_BAD cell.
                shown = BaseUi.OnPopup<POP_WH>(pop =>
                {
                    var list = Ui.Get<GridView>(pop, "masterView");
                    list.FocusedRowHandle = BaseUi.Row(list, "WH_CD", "W002");
                    Ui.Call(pop, "masterView_DoubleClick", list, EventArgs.Empty);
                });
                BaseUi.DoubleClick(page, "masterView_DoubleClick", view, h, "WH_NM");
                Assert.True(shown());
                shown = BaseUi.OnPopup<POP_WH>(pop =>
                {
                    var list = Ui.Get<GridView>(pop, "masterView");
                    list.FocusedRowHandle = BaseUi.Row(list, "WH_CD", "W900");
                    BaseUi.Click(pop, "BTN_OK");
                });
                BaseUi.DoubleClick(page, "masterView_DoubleClick", view, h, "WH_CD_BAD");
                Assert.True(shown());
                // Each pick fills in both a code and its name.
                Assert.Equal(("AU40", "엔지니어", "서비스센터창고", "불량창고"), ((string)view.GetRowCellValue(h, "AUTH_CD"), (string)view.GetRowCellValue(h, "AUTH_NM"), (string)view.GetRowCellValue(h, "WH_NM"), (string)view.GetRowCellValue(h, "WH_NM_BAD")));
                Ui.Call(page, "DATA_SAVE");
                // A successful save here shows no message at all.
                Assert.Empty(BaseUi.Said);
                var user = BaseUi.Q($"SELECT USER_NM, DEPT_CD, DEPT_NM, TEL_OFF, TEL_HP, EMAIL_ADDR, AUTH_CD, SIGN_YN, VALID_YN, SIGN_RESNO, INSRT_RESNO FROM iMCSINFDB..TB_IMCS_USER WHERE RESNO = '{id}'").Rows[0];
                // The new user is saved approved and valid, with the logged-in admin as both
                // approver and creator.
                Assert.Equal(new object[] { "새사용자", "D002", "서비스센터", "02-333-4444", "010-1111-2222", id + "@example.com", "AU40", "Y", "Y", "admin", "admin" }, user.ItemArray);
                // The department and both warehouse codes are stored in the user's
                // TB_IMCS_USER_REF row.
                Assert.Equal(new object[] { "D002", "W002", "W900" }, BaseUi.Q($"SELECT DEPT_CD, WH_CD, WH_CD_BAD FROM iMCSINFDB..TB_IMCS_USER_REF WHERE RESNO = '{id}'").Rows[0].ItemArray);
                // The saved password equals the id, so logging in with id twice must work and
                // carry the picked authority.
                BaseUi.Login(id, id);
                Assert.Equal("AU40", Program._USER_INFO.AUTH_CD);
                BaseUi.Login();

                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = id;
                // The handler named _CON_USER_NM_KeyUp is called with the TXT_SEARCH control as
                // sender.
                Ui.Call(page, "_CON_USER_NM_KeyUp", Ui.Get<Control>(page, "TXT_SEARCH"), new KeyEventArgs(Keys.Enter));
                Assert.Equal(1, view.RowCount);
                Assert.Equal(("서비스센터창고", "불량창고", "엔지니어"), ((string)view.GetRowCellValue(0, "WH_NM"), (string)view.GetRowCellValue(0, "WH_NM_BAD"), (string)view.GetRowCellValue(0, "AUTH_NM")));
                BaseUi.Type(view, 0, ("TEL_HP", "010-9999-8888"), ("VALID_YN", "N"));
                BaseUi.Click(page, "BTN_SAVE");
                // The edit stores the new phone and VALID_YN N and records admin as updater.
                Assert.Equal(new object[] { "010-9999-8888", "N", "admin" }, BaseUi.Q($"SELECT TEL_HP, VALID_YN, UPDT_RESNO FROM iMCSINFDB..TB_IMCS_USER WHERE RESNO = '{id}'").Rows[0].ItemArray);

                view.FocusedRowHandle = 0;
                BaseUi.Click(page, "BTN_DELETE");
                Ui.Call(page, "DATA_SAVE");
                // UNION ALL checks both tables at once; deleting the user must remove the user row
                // and the reference row.
                Assert.Empty(BaseUi.Q($"SELECT 1 FROM iMCSINFDB..TB_IMCS_USER WHERE RESNO = '{id}' UNION ALL SELECT 1 FROM iMCSINFDB..TB_IMCS_USER_REF WHERE RESNO = '{id}'").Rows);
            }
            finally { BaseUi.Close(host); Drop(id); }
        });

        /// <summary>The approval filter finds an unapproved user; a department picked by a double click in POP_DEPT, then a cancelled pick clears it.
        /// With nothing changed the page says there is nothing to save.</summary>
        [Fact]
        public void BaseUserMgm_FiltersAndClearsACancelledDeptPick() => Ui.Run(() =>
        {
            BaseUi.Login();
            string id = "u" + OfficeTests.Key();
            // The seeded user is unapproved, so only the N approval filter finds it.
            NewUser(id, "N");
            var page = BaseUi.Open<BASE_USER_MGM>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Ui.Call(page, "DATA_SAVE");
                // With nothing listed this page uses its own wording for nothing to save.
                Assert.Equal("저장할 데이터가 없습니다.", BaseUi.Last);
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = id;
                Ui.Get<LookUpEdit>(page, "CON_SIGN").EditValue = "Y";
                BaseUi.Click(page, "BTN_SELECT");
                // The Y filter hides the unapproved user even though the search matches its id.
                Assert.Equal(0, view.RowCount);
                Ui.Get<LookUpEdit>(page, "CON_SIGN").EditValue = "N";
                BaseUi.Click(page, "BTN_SELECT");
                Assert.Equal(1, view.RowCount);

                var shown = BaseUi.OnPopup<POP_DEPT>(pop =>
                {
                    var list = Ui.Get<GridView>(pop, "masterView");
                    list.FocusedRowHandle = BaseUi.Row(list, "DEPT_CD", "D002");
                    Ui.Call(pop, "GRID_POP_DoubleClick", list, EventArgs.Empty);
                });
                // Here POP_DEPT is opened from the DEPT_NM_REF cell and answered by a double
                // click.
                BaseUi.DoubleClick(page, "masterView_DoubleClick", view, 0, "DEPT_NM_REF");
                Assert.True(shown());
                Assert.Equal(("D002", "서비스센터"), ((string)view.GetRowCellValue(0, "DEPT_CD"), (string)view.GetRowCellValue(0, "DEPT_NM")));
                shown = BaseUi.OnPopup<POP_DEPT>(pop => BaseUi.Click(pop, "BTN_CANCEL"));
                // A cancel from the DEPT_CD cell clears the department and still marks the row as
                // an Edit.
                BaseUi.DoubleClick(page, "masterView_DoubleClick", view, 0, "DEPT_CD");
                Assert.True(shown());
                Assert.Equal(("", "Edit"), ((string)view.GetRowCellValue(0, "DEPT_CD"), (string)view.GetRowCellValue(0, "MODE")));
            }
            finally { BaseUi.Close(host); Drop(id); }
        });

        /// <summary>A password reset while an edit is unsaved resets the password and keeps the edit for the save.</summary>
        [Fact]
        public void BaseUserMgm_PasswordResetKeepsAnUnsavedEdit() => Ui.Run(() =>
        {
            BaseUi.Login();
            string id = "u" + OfficeTests.Key();
            // The user is seeded approved, so a search by id lists it without changing the
            // approval filter.
            NewUser(id, "Y");
            var page = BaseUi.Open<BASE_USER_MGM>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = id;
                BaseUi.Click(page, "BTN_SELECT");
                // The phone edit is left unsaved before the reset.
                BaseUi.Type(view, 0, ("TEL_HP", "010-5555-6666"));
                BaseUi.DoubleClick(page, "masterView_DoubleClick", view, 0, "PWD_INIT");
                // After the reset the password equals the user's id.
                Assert.True(Password(id, id));
                // The unsaved phone and its Edit mark survive the reset, so the next save still
                // writes them.
                Assert.Equal(("010-5555-6666", "Edit"), (Convert.ToString(view.GetRowCellValue(0, "TEL_HP")), Convert.ToString(view.GetRowCellValue(0, "MODE"))));
            }
            finally { BaseUi.Close(host); Drop(id); }
        });
    }

    /// <summary>
    /// Tests of the COM_USER_MGM page in bririTro.UX_ZALTADOR; cleanup reuses
    /// BaseUserMgmTests.Drop.
    /// </summary>
    public class ComUserMgmTests
    {
        /// <summary>A join request approved with an authority picked in POP2_CODE: SIGN_YN, SIGN_DT and the approver are saved and the user can log in.
        /// With nothing changed the page says there is nothing to save.</summary>
        [Fact]
        public void ComUserMgm_ApprovesAJoinRequestWithAnAuthority() => Ui.Run(() =>
        {
            BaseUi.Login();
            string id = "c" + OfficeTests.Key();
            // The join request has SIGN_YN N, an empty AUTH_CD and no DEPT_CD.
            OfficeTests.Exec("INSERT INTO iMCSINFDB..TB_IMCS_USER (RESNO, PASSWD, USER_NM, DEPT_NM, USER_LANGUAGE, AUTH_CD, REQ_DT, SIGN_YN, VALID_YN, LAST_CHANGEPW_DT, INSRT_RESNO) " +
                             $"VALUES ('{id}', PWDENCRYPT('1234'), '가입신청', '협력사', 'KR', '', GETDATE(), 'N', 'Y', GETDATE(), '{id}')");
            // COM_USER_MGM is named with its namespace.
            var page = BaseUi.Open<bririTro.UX_ZALTADOR.COM_USER_MGM>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장할 데이터가 없습니다.", BaseUi.Last);
                Ui.Get<LookUpEdit>(page, "CON_SIGN").EditValue = "N";
                Ui.Get<TextEdit>(page, "_CON_USER_NM").Text = id;
                // The approval filter N plus the id search lists only the join request.
                BaseUi.Enter(page, "_CON_USER_NM_KeyUp", "_CON_USER_NM");
                Assert.Equal(1, view.RowCount);
                var shown = BaseUi.OnPopup<POP2_CODE>(pop =>
                {
                    var list = Ui.Get<GridView>(pop, "masterView");
                    list.FocusedRowHandle = BaseUi.Row(list, "S_CD", "AU30");
                    Ui.Call(pop, "masterView_DoubleClick", list, EventArgs.Empty);
                });
                BaseUi.DoubleClick(page, "masterView_DoubleClick", view, 0, "AUTH_NM");
                Assert.True(shown());
                // The authority pick alone marks the row as an Edit.
                Assert.Equal(("AU30", "Edit"), ((string)view.GetRowCellValue(0, "AUTH_CD"), (string)view.GetRowCellValue(0, "MODE")));
                BaseUi.Type(view, 0, ("SIGN_YN", "Y"));
                BaseUi.Click(page, "BTN_SAVE");
                Assert.Equal("저장을 완료했습니다.", BaseUi.Last);
                // After the save the user is approved and no longer matches filter N, so the list
                // empties.
                Assert.Equal(0, view.RowCount);
                var user = BaseUi.Q($"SELECT AUTH_CD, SIGN_YN, SIGN_RESNO, SIGN_DT FROM iMCSINFDB..TB_IMCS_USER WHERE RESNO = '{id}'").Rows[0];
                // Only the first three values are compared; SIGN_DT is checked just for being a
                // DateTime, since its exact time is the database's.
                Assert.Equal(new object[] { "AU30", "Y", "admin" }, user.ItemArray.Take(3));
                Assert.True(user["SIGN_DT"] is DateTime);
                // Login with the id alone must succeed and carry the granted AU30.
                BaseUi.Login(id);
                Assert.Equal("AU30", Program._USER_INFO.AUTH_CD);
            }
            finally { BaseUi.Close(host); BaseUi.Login(); BaseUserMgmTests.Drop(id); }
        });

        /// <summary>An approved user's phone changed and saved: the approver stays.</summary>
        [Fact]
        public void ComUserMgm_KeepsTheApproverWhenAnApprovedUserIsEdited() => Ui.Run(() =>
        {
            BaseUi.Login();
            string id = "c" + OfficeTests.Key();
            // The user is seeded already approved by admin, with a SIGN_DT.
            OfficeTests.Exec("INSERT INTO iMCSINFDB..TB_IMCS_USER (RESNO, PASSWD, USER_NM, USER_LANGUAGE, AUTH_CD, SIGN_DT, SIGN_RESNO, SIGN_YN, VALID_YN) " +
                             $"VALUES ('{id}', PWDENCRYPT('1234'), '승인사용자', 'KR', 'AU40', GETDATE(), 'admin', 'Y', 'Y')");
            var page = BaseUi.Open<bririTro.UX_ZALTADOR.COM_USER_MGM>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Ui.Get<TextEdit>(page, "_CON_USER_NM").Text = id;
                BaseUi.Click(page, "BTN_SELECT");
                BaseUi.Type(view, 0, ("TEL_HP", "010-2222-3333"));
                BaseUi.Click(page, "BTN_SAVE");
                Assert.Equal("저장을 완료했습니다.", BaseUi.Last);
                // Saving a phone edit leaves SIGN_YN and SIGN_RESNO untouched.
                Assert.Equal(new object[] { "010-2222-3333", "Y", "admin" }, BaseUi.Q($"SELECT TEL_HP, SIGN_YN, SIGN_RESNO FROM iMCSINFDB..TB_IMCS_USER WHERE RESNO = '{id}'").Rows[0].ItemArray);
            }
            finally { BaseUi.Close(host); BaseUserMgmTests.Drop(id); }
        });

        /// <summary>암호초기화 asks first: No leaves the password, Yes sets it to 0000; then the user is deleted.</summary>
        [Fact]
        public void ComUserMgm_ResetsPasswordOnYesAndDeletes() => Ui.Run(() =>
        {
            BaseUi.Login();
            string id = "c" + OfficeTests.Key();
            OfficeTests.Exec("INSERT INTO iMCSINFDB..TB_IMCS_USER (RESNO, PASSWD, USER_NM, USER_LANGUAGE, AUTH_CD, SIGN_YN, VALID_YN) " +
                             $"VALUES ('{id}', PWDENCRYPT('1234'), '암호사용자', 'KR', 'AU40', 'Y', 'Y')");
            var page = BaseUi.Open<bririTro.UX_ZALTADOR.COM_USER_MGM>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Ui.Get<TextEdit>(page, "_CON_USER_NM").Text = id;
                BaseUi.Click(page, "BTN_SELECT");
                BaseUi.Reply = DialogResult.No;
                // With Reply No, the reset prompt is shown and the password stays 1234.
                BaseUi.DoubleClick(page, "masterView_DoubleClick", view, 0, "PWD_INIT");
                Assert.Equal("해당 유저의 비밀번호를 초기화 하시겠습니까?", BaseUi.Last);
                Assert.True(BaseUserMgmTests.Password(id, "1234"));
                BaseUi.Reply = DialogResult.Yes;
                // With Reply Yes, the reset runs and reports it.
                BaseUi.DoubleClick(page, "masterView_DoubleClick", view, 0, "PWD_INIT");
                Assert.Equal("해당 유저의 비밀번호 초기화를 완료했습니다.", BaseUi.Last);
                // The reset password is 0000 on this page, while BASE_USER_MGM resets to the
                // user's id.
                Assert.True(BaseUserMgmTests.Password(id, "0000"));

                view.FocusedRowHandle = 0;
                BaseUi.Click(page, "BTN_DELETE");
                // BTN_DELETE only marks the focused row; the save performs the delete.
                Assert.Equal("Delete", view.GetRowCellValue(0, "MODE"));
                BaseUi.Click(page, "BTN_SAVE");
                // After the save the deleted user is gone from both the grid and the table.
                Assert.Equal(0, view.RowCount);
                Assert.Empty(BaseUi.Q($"SELECT 1 FROM iMCSINFDB..TB_IMCS_USER WHERE RESNO = '{id}'").Rows);
            }
            finally { BaseUi.Close(host); BaseUserMgmTests.Drop(id); }
        });
    }
}
