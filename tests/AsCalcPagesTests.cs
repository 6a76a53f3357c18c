/*
 * Drives the settlement, statement, material-use, base-code, repair-price, close-date, analysis
 * and count-pivot pages through their handlers against database rows that each test inserts. Every
 * name a test creates carries a fresh OfficeTests.Key() value, and the test then searches or
 * filters by it. After setting filters and invoking buttons, each test checks the page's
 * DataTables, grid cells, message texts, saved rows or written workbooks. SettlementTests holds
 * helpers the other classes reuse (Login, One, Month, Receipt, TreatCode, DropCodes), and Analysis
 * holds those of the two analysis pages. Handlers assigned to XtraMessageBox.Answer and
 * Ui.OnDialog are reset in each test's finally block, where the host form is also disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using bririTro;
using bririTro.UX_ASCOSTEL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    /// <summary>Settlement (AS_MAINTREATCALC): the partner tab's long-distance, urgent and agency amounts and the operator tab's
    /// repair, trip and part amounts, computed from prices the test makes and saved on the treatments.</summary>
    public class SettlementTests
    {
        /// <summary>
        /// Logs in only when no user is held yet or the held user's RESNO differs from Env.UserId,
        /// so later calls skip the login while the same user stays signed in.
        /// </summary>
        internal static void Login() { if (Program._USER_INFO?.RESNO != Env.UserId) Env.Login(); }
        /// <summary>
        /// Returns the first column of the first row; a query with no rows throws instead of giving
        /// null.
        /// </summary>
        internal static object One(string sql) => Env.Query(sql).Rows[0][0];
        /// <summary>
        /// The current month as yyyyMM. Receipt builds its day literals from it, and the saved
        /// CX_YYYYMM and CX2_YYYYMM values are compared against it.
        /// </summary>
        internal static string Month => DateTime.Today.ToString("yyyyMM");

        /// <summary>A receipt with its treatment, columns as the receipt and treatment pages save them; extra AS_RCP / AS_RCP_TREAT
        /// columns as "COL=value SQL" pairs.</summary>
        internal static void Receipt(string nb, IDictionary<string, string> rcp, IDictionary<string, string> treat)
        {
            // Default receipt columns. Every value is already an SQL literal, so text carries its
            // own quotes and numbers go bare. RCP_DT falls on the 5th of the current month.
            var r = new Dictionary<string, string> { ["RCP_NB"] = $"'{nb}'", ["RCP_DT"] = $"'{Month}05'", ["CUST_NM"] = "'calc test'", ["CHARGE_RESNO"] = "'admin'" };
            // A caller's column replaces the default of the same name or adds a new one.
            foreach (var p in rcp) r[p.Key] = p.Value;
            // TREAT_NB is "T" plus the receipt number; the part-line inserts elsewhere repeat that
            // form so their lines belong to this treatment. By default the treatment is dated the
            // 10th of this month with status 조치 완료.
            var t = new Dictionary<string, string> { ["RCP_NB"] = $"'{nb}'", ["TREAT_NB"] = $"'T{nb}'", ["TREAT_DT"] = $"'{Month}10'", ["TREAT_STATUS"] = "'조치 완료'" };
            foreach (var p in treat) t[p.Key] = p.Value;
            // Keys and Values of one Dictionary enumerate in the same order, so each column lines
            // up with its value. The receipt row is inserted before its treatment.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP ({string.Join(", ", r.Keys)}) VALUES ({string.Join(", ", r.Values)})");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP_TREAT ({string.Join(", ", t.Keys)}) VALUES ({string.Join(", ", t.Values)})");
        }

        /// <summary>A TREAT code of a product group (L_CD) with its id.</summary>
        internal static long TreatCode(string group, string fg, string code)
        {
            // The group goes into L_CD, fg into M_CD and the code into S_CD, under G_CD TREAT.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_CODE (G_CD, DISP_SQ, L_CD, M_CD, S_CD, KEY_CD, REMARK_DC) VALUES ('TREAT', 1, N'{group}', N'{fg}', N'{code}', '', '')");
            // Reads the new row's IDID back by the same three columns; the price rows below use it
            // as IDID_ORG.
            return Convert.ToInt64(One($"SELECT IDID FROM iMCSINFDB.dbo.AS_BASE_CODE WHERE G_CD = 'TREAT' AND L_CD = N'{group}' AND M_CD = N'{fg}' AND S_CD = N'{code}'"));
        }

        /// <summary>
        /// Deletes the repair, trip and department repair prices of the group's codes before the
        /// codes themselves, because each price delete finds its rows through a subquery on
        /// AS_BASE_CODE that would match nothing once the codes are gone. The last statement also
        /// removes codes whose S_CD is the name, which is how DropCodes(Op) removes an operator's
        /// SHIP_T code.
        /// </summary>
        internal static void DropCodes(string group) => OfficeTests.Exec($@"DELETE FROM iMCSINFDB.dbo.AS_BASE_REPAIR_PRICE WHERE IDID_ORG IN (SELECT IDID FROM iMCSINFDB.dbo.AS_BASE_CODE WHERE L_CD = N'{group}');
            DELETE FROM iMCSINFDB.dbo.AS_BASE_TRIP_PRICE WHERE IDID_ORG IN (SELECT IDID FROM iMCSINFDB.dbo.AS_BASE_CODE WHERE L_CD = N'{group}');
            DELETE FROM iMCSINFDB.dbo.AS_BASE_REPAIR_PRICE_DEPT WHERE IDID_ORG IN (SELECT IDID FROM iMCSINFDB.dbo.AS_BASE_CODE WHERE L_CD = N'{group}');
            DELETE FROM iMCSINFDB.dbo.AS_BASE_CODE WHERE L_CD = N'{group}' OR S_CD = N'{group}'");

        /// <summary>
        /// Empty column set for Receipt when only the defaults are wanted. The instance is shared,
        /// so nothing may be added to it.
        /// </summary>
        static readonly Dictionary<string, string> None = new Dictionary<string, string>();

        // Partner tab data: product group G with codes A (general price, VAT included) and B (a price for the test's department, VAT
        // apart), an urgent fee and two long-distance areas of that department (먼마을 VAT included, 먼섬 VAT apart). Receipt 1: code A,
        // urgent attended in 3 hours, long distance to 먼마을. Receipt 2: codes A and B, urgent attended in 6 hours.
        sealed class Partner
        {
            /// <summary>
            /// K is the key behind every name of this data set. G, Dept, R1 and R2 are filled in
            /// the constructor, and the tests search by K to find exactly R1 and R2.
            /// </summary>
            public string K = OfficeTests.Key(), G, Dept, R1, R2;
            public Partner()
            {
                Login();
                // Every name ends with K, so both receipt numbers contain it and a search on K
                // matches them.
                G = "CG" + K; Dept = "DX" + K; R1 = "C1" + K; R2 = "C2" + K;
                // Both codes sit under the 수리 class of group G; the receipts refer to them by S_CD
                // A and B.
                long a = TreatCode(G, "수리", "A"), b = TreatCode(G, "수리", "B");
                // General prices. A is 11,000 with VAT included, which splits into 10,000 + 1,000.
                // B is 20,000 with VAT apart. PRICE_UM1 is 0 for both.
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_REPAIR_PRICE (IDID_ORG, PRICE_FG, PRICE_UM1, PRICE_UM2) VALUES ({a}, '포함', 0, 11000), ({b}, '별도', 0, 20000)");
                // B also gets a price of 30,000 (VAT apart) for Dept alone. Receipt 2 is charged
                // to Dept, so its B treatment is expected at 30,000 + 3,000 = 33,000 rather than
                // the general 20,000 + 2,000.
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_REPAIR_PRICE_DEPT (DEPT_CD, IDID_ORG, PRICE_FG, PRICE_UM2) VALUES ('{Dept}', {b}, '별도', 30000)");
                // The urgent fee is keyed by department and product group. At 5,000 with VAT
                // apart, it gives CX_URGENT 5,000, CX_URGENTV 500 and CX_URGENTH 5,500 on a
                // receipt that qualifies.
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_URGENT (DEPT_CD, ITEMGRP_S_CD, PRICE_FG, URGENT_AM) VALUES ('{Dept}', '{G}', '별도', 5000)");
                // Two areas of Dept. 먼마을 at 55,000 with VAT included splits into 50,000 + 5,000.
                // 먼섬 at 30,000 with VAT apart becomes 30,000 + 3,000 = 33,000. Both names carry K,
                // so only these receipts' addresses can match them.
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_DIST (DEPT_CD, DIST_DC, DIST_AM, PRICE_FG, REMARK_DC, YUSANG_AM) VALUES ('{Dept}', '먼마을{K}', 55000, '포함', '', 0), ('{Dept}', '먼섬{K}', 30000, '별도', '', 0)");
                // The date part for the URGENT_DT and URGENT_ATTEND_DT datetime literals below.
                string day = DateTime.Today.ToString("yyyy-MM-dd");
                // Receipt 1 is free (무상) work charged to Dept, at an address holding 먼마을 plus K.
                // It was requested urgently at 09:00 and attended at 12:00, three hours later, and
                // its code-A treatment is flagged long-distance.
                Receipt(R1, new Dictionary<string, string> { ["ITEMGRP_CD"] = $"'{G}'", ["YUMUSANG_CD"] = "'무상'", ["CHARGE_DEPT_CD"] = $"'{Dept}'", ["ADDRESS_DC"] = $"'강원 먼마을{K} 1'",
                    ["URGENT_YN"] = "1", ["URGENT_DT"] = $"'{day} 09:00:00'", ["URGENT_ATTEND_DT"] = $"'{day} 12:00:00'" },
                    new Dictionary<string, string> { ["TREAT_FG1"] = "'수리'", ["TREAT_S_CD"] = "'A'", ["LONG_DIST_YN"] = "1", ["CLOSE_YN"] = "0" });
                // Receipt 2 has the same group and department but an address that matches no area.
                // It was attended six hours after the request (09:00 to 15:00), has treatments A
                // and B, and no long-distance flag.
                Receipt(R2, new Dictionary<string, string> { ["ITEMGRP_CD"] = $"'{G}'", ["YUMUSANG_CD"] = "'무상'", ["CHARGE_DEPT_CD"] = $"'{Dept}'", ["ADDRESS_DC"] = "'서울 중구 2'",
                    ["URGENT_YN"] = "1", ["URGENT_DT"] = $"'{day} 09:00:00'", ["URGENT_ATTEND_DT"] = $"'{day} 15:00:00'" },
                    new Dictionary<string, string> { ["TREAT_FG1"] = "'수리'", ["TREAT_S_CD"] = "'A'", ["TREAT_FG2"] = "'수리'", ["TREAT_S_CD2"] = "'B'", ["LONG_DIST_YN"] = "0", ["CLOSE_YN"] = "0" });
            }
            /// <summary>
            /// Removes the group's codes with their prices, then the department's urgent fee and
            /// areas.
            /// </summary>
            public void Drop()
            {
                DropCodes(G);
                OfficeTests.Exec($"DELETE FROM iMCSINFDB.dbo.AS_BASE_URGENT WHERE DEPT_CD = '{Dept}'; DELETE FROM iMCSINFDB.dbo.AS_BASE_DIST WHERE DEPT_CD = '{Dept}'");
            }
        }

        /// <summary>
        /// Every message box text shown while the page runs is added to messages and answered OK.
        /// Tests set XtraMessageBox.Answer back to null in their finally block.
        /// </summary>
        static AS_MAINTREATCALC Open(out Form host, List<string> messages)
        {
            Login();
            XtraMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.OK; };
            return OfficeTests.Open<AS_MAINTREATCALC>(out host);
        }

        /// <summary>
        /// Passes the handler name, a null sender and EventArgs.Empty to Ui.Call.
        /// </summary>
        static void Click(AS_MAINTREATCALC page, string handler) => Ui.Call(page, handler, null, EventArgs.Empty);

        /// <summary>Searches the receipts whose number holds <paramref name="nb"/> on the tab's own button and waits for the rows.</summary>
        static DataTable Search(AS_MAINTREATCALC page, string nb, int tab)
        {
            // The receipt-number filter is set to the key, so the search matches only receipts
            // whose number contains it.
            Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text = nb;
            // Tab 1 pairs BTN_SELECT1_Click with dtWorkSet1, and tab 2 pairs BTN_SELECT2_Click
            // with dtWorkSet2.
            Click(page, "BTN_SELECT" + tab + "_Click");
            // The test waits for _isBusy to turn false before reading the table, and fails with
            // this message if it never does.
            Assert.True(Ui.PumpUntil(() => !Ui.Get<bool>(page, "_isBusy")), "the search did not finish");
            // Tests keep this DataTable and read it again after later button clicks, so those
            // clicks are expected to update these rows rather than replace the table.
            return Ui.Get<DataTable>(page, "dtWorkSet" + tab);
        }

        /// <summary>
        /// Single throws when the receipt is missing or listed twice.
        /// </summary>
        static DataRow Row(DataTable t, string nb) => t.AsEnumerable().Single(r => (string)r["RCP_NB"] == nb);

        /// <summary>
        /// Converts each named column to decimal, in the order given; a DBNull value throws instead
        /// of giving 0.
        /// </summary>
        static decimal[] Amounts(DataRow r, params string[] cols) => cols.Select(c => Convert.ToDecimal(r[c])).ToArray();

        [Fact]
        public void PartnerTab_LongDistanceCheckPricesTheTripToAListedArea() => Ui.Run(() =>
        {
            var d = new Partner();
            var messages = new List<string>();
            var page = Open(out var host, messages);
            try
            {
                // Two rows, R1 and R2, both holding K in their numbers.
                var rows = Search(page, d.K, 1);
                Assert.Equal(2, rows.Rows.Count);
                // R1's address names 먼마을 plus K and its treatment is flagged long-distance. The
                // check therefore prices its trip from that area: 55,000 with VAT included gives
                // 50,000 + 5,000 = 55,000, and LONG_DIST_CONFIRM_YN becomes 1.
                Click(page, "BTN_LONG_DIST_Click");
                Assert.Equal(new[] { 50000m, 5000m, 55000m, 1m }, Amounts(Row(rows, d.R1), "CX_LONGTRIP", "CX_LONGTRIPV", "CX_LONGTRIPH", "LONG_DIST_CONFIRM_YN"));
                // Only the trip is priced so far, so the receipt totals equal the trip amounts.
                Assert.Equal(new[] { 50000m, 5000m, 55000m }, Amounts(Row(rows, d.R1), "CX_HAP_AM", "CX_HAP_VAT", "CX_HAP_HAP"));
                // A row the check changed is marked Edit, which a later save picks up.
                Assert.Equal("Edit", Row(rows, d.R1)["MODE"]);
                // R2 has no long-distance flag and no listed area, so it stays at 0 and
                // unconfirmed.
                Assert.Equal(new[] { 0m, 0m }, Amounts(Row(rows, d.R2), "CX_LONGTRIPH", "LONG_DIST_CONFIRM_YN"));
                // A successful check shows no message box.
                Assert.Empty(messages);
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); d.Drop(); }
        });

        [Fact]
        public void PartnerTab_LongDistanceAddsVatToAnAreaPricedVatApart() => Ui.Run(() =>
        {
            var d = new Partner();
            // Moves R1's address to 먼섬 plus K, the area priced with VAT apart, before the page
            // loads the receipt.
            OfficeTests.Exec($"UPDATE iMCSINFDB.dbo.AS_RCP SET ADDRESS_DC = '제주 먼섬{d.K} 1' WHERE RCP_NB = '{d.R1}'");
            var page = Open(out var host, new List<string>());
            try
            {
                var rows = Search(page, d.K, 1);
                Click(page, "BTN_LONG_DIST_Click");
                // At 30,000 with VAT apart, the VAT of 3,000 is added on top for a total of
                // 33,000.
                Assert.Equal(new[] { 30000m, 3000m, 33000m }, Amounts(Row(rows, d.R1), "CX_LONGTRIP", "CX_LONGTRIPV", "CX_LONGTRIPH"));
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); d.Drop(); }
        });

        [Fact]
        public void PartnerTab_UrgentCheckConfirmsOnlyVisitsWithinFourHours() => Ui.Run(() =>
        {
            var d = new Partner();
            var messages = new List<string>();
            var page = Open(out var host, messages);
            try
            {
                var rows = Search(page, d.K, 1);
                // R1 was attended 3 hours after the request and R2 6 hours after, so only R1 is
                // confirmed.
                Click(page, "BTN_URGENT_CHK_Click");
                Assert.Equal(1, Convert.ToInt32(Row(rows, d.R1)["URGENT_CONFIRM_YN"]));
                Assert.Equal("Edit", Row(rows, d.R1)["MODE"]);
                Assert.Equal(0, Convert.ToInt32(Row(rows, d.R2)["URGENT_CONFIRM_YN"]));
                Assert.Empty(messages);
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); d.Drop(); }
        });

        [Fact]
        public void PartnerTab_AgencyFeesComputedAndSavedWithTheConfirmation() => Ui.Run(() =>
        {
            var d = new Partner();
            var messages = new List<string>();
            var page = Open(out var host, messages);
            try
            {
                var rows = Search(page, d.K, 1);
                // The expected totals below include the trip and the urgent fee, which these two
                // checks set before the collection runs.
                Click(page, "BTN_LONG_DIST_Click");
                Click(page, "BTN_URGENT_CHK_Click");
                Click(page, "BTN_COLLECT1_Click");
                // receipt 1: code A's general price (11,000 with VAT), the urgent fee (5,000 + VAT) and the long-distance trip
                Assert.Equal(new[] { 10000m, 1000m, 11000m, 5000m, 500m, 5500m }, Amounts(Row(rows, d.R1), "CX_AGENCY", "CX_AGENCYV", "CX_AGENCYH", "CX_URGENT", "CX_URGENTV", "CX_URGENTH"));
                // R1's totals: 10,000 + 5,000 + 50,000 = 65,000 in amount, 1,000 + 500 + 5,000 =
                // 6,500 in VAT, 71,500 in all.
                Assert.Equal(new[] { 65000m, 6500m, 71500m }, Amounts(Row(rows, d.R1), "CX_HAP_AM", "CX_HAP_VAT", "CX_HAP_HAP"));
                // receipt 2: code B's price for the department (30,000 + VAT) is the dearer treatment; no urgent fee
                Assert.Equal(new[] { 30000m, 3000m, 33000m, 0m, 33000m }, Amounts(Row(rows, d.R2), "CX_AGENCY", "CX_AGENCYV", "CX_AGENCYH", "CX_URGENTH", "CX_HAP_HAP"));

                // Confirms R1 alone through the grid. Its row handle is found by RCP_NB rather
                // than by table position.
                var view = Ui.Get<GridView>(page, "gridView1");
                view.SetRowCellValue(Enumerable.Range(0, view.RowCount).Single(h => (string)view.GetRowCellValue(h, "RCP_NB") == d.R1), "CLOSE_YN", 1);
                // Saves, then waits for both the message and _isBusy turning false.
                Click(page, "BTN_SAVE1_Click");
                Assert.True(Ui.PumpUntil(() => messages.Count > 0 && !Ui.Get<bool>(page, "_isBusy")));
                Assert.Equal(new[] { "변경 사항을 저장 했습니다." }, messages);

                // Reads both treatments back, ordered by receipt number so that R1 comes first.
                var saved = Env.Query($"SELECT RCP_NB, CX_AGENCY, CX_URGENTH, CX_LONGTRIP, CX_HAP_HAP, LONG_DIST_CONFIRM_YN, URGENT_CONFIRM_YN, CLOSE_YN, CX_YYYYMM, CX_RESNO FROM iMCSINFDB.dbo.AS_RCP_TREAT WHERE RCP_NB IN ('{d.R1}', '{d.R2}') ORDER BY RCP_NB");
                var r1 = saved.Rows[0]; var r2 = saved.Rows[1];
                // R1 keeps the computed amounts, both confirmation flags, and CLOSE_YN 1 from the
                // grid edit.
                Assert.Equal(new[] { 10000m, 5500m, 50000m, 71500m, 1m, 1m, 1m }, Amounts(r1, "CX_AGENCY", "CX_URGENTH", "CX_LONGTRIP", "CX_HAP_HAP", "LONG_DIST_CONFIRM_YN", "URGENT_CONFIRM_YN", "CLOSE_YN"));
                // Saving stamps the current month and the logged-in RESNO on the treatment.
                Assert.Equal(new object[] { Month, "admin" }, new[] { r1["CX_YYYYMM"], r1["CX_RESNO"] });
                // R2 was not confirmed, but its computed agency amount and total are saved too,
                // with CLOSE_YN 0.
                Assert.Equal(new[] { 30000m, 33000m, 0m }, Amounts(r2, "CX_AGENCY", "CX_HAP_HAP", "CLOSE_YN"));
                // After the save, the tab's table shows R1 as 확정.
                Assert.Equal("확정", Row(Ui.Get<DataTable>(page, "dtWorkSet1"), d.R1)["CLOSE_YNNM"]);
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); d.Drop(); }
        });

        // Operator tab data: an operator (SHIP_T) whose prices sit in PRICE_UMS03, code A of product group G with its repair price
        // (VAT apart) and trip price (VAT included) there, and a part priced there. Receipt 1 is the operator's paid work with two of
        // the part; receipt 2 its free work, whose part line carries old billing amounts.
        internal sealed class Operator
        {
            /// <summary>
            /// Op is the operator's SHIP_T code and Item the part's item code; every name carries
            /// K.
            /// </summary>
            public string K = OfficeTests.Key(), G, Op, Item, R1, R2;
            public Operator()
            {
                Login();
                G = "OG" + K; Op = "OP" + K; Item = "MI" + K; R1 = "O1" + K; R2 = "O2" + K;
                // The operator's KEY_CD names PRICE_UMS03. The repair, trip and part prices below
                // are set only in that column, so any amount the tab computes for this operator
                // must come from it.
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_CODE (G_CD, DISP_SQ, L_CD, M_CD, S_CD, KEY_CD, REMARK_DC) VALUES ('SHIP_T', 99, 'EV충전기', '운영사업자', '{Op}', 'PRICE_UMS03', '')");
                long a = TreatCode(G, "수리", "A");
                // The repair price is 15,000 with VAT apart: 15,000 + 1,500 = 16,500.
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_REPAIR_PRICE (IDID_ORG, PRICE_FG, PRICE_UM1, PRICE_UM2, PRICE_UMS03) VALUES ({a}, '별도', 0, 0, 15000)");
                // The trip price is 22,000 with VAT included: 20,000 + 2,000.
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_TRIP_PRICE (IDID_ORG, PRICE_FG, PRICE_UM1, PRICE_UM2, PRICE_UMS03) VALUES ({a}, '포함', 0, 0, 22000)");
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_ITEM (ITEM_CD, ITEM_NM, ITEM_DC, UNIT_DC, ACCT_FG) VALUES ('{Item}', '자재{K}', '규격', 'EA', '원자재')");
                // The part costs 3,000 with VAT apart in PRICE_UMS03. COST_UM and the general
                // prices differ, so an amount of 6,000 for two parts can only come from that
                // column.
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_ITEM_PRICE (ITEM_CD, PRICE_FG, COST_UM, PRICE_UM1, PRICE_UM2, PRICE_UMS03) VALUES ('{Item}', '별도', 1000, 0, 0, 3000)");
                // R1 is the paid (유상) receipt and R2 the free (무상) one. Both get the operator's
                // type codes and a matching OPER_YUMUSANG.
                foreach (var (nb, paid) in new[] { (R1, "유상"), (R2, "무상") })
                {
                    Receipt(nb, new Dictionary<string, string> { ["ITEMGRP_CD"] = $"'{G}'", ["YUMUSANG_CD"] = $"'{paid}'", ["OPER_YUMUSANG"] = $"'운영사업자 {paid}'", ["CHARGE_DEPT_CD"] = "'D001'",
                        ["TYPE_L_CD"] = "'EV충전기'", ["TYPE_M_CD"] = "'운영사업자'", ["TYPE_S_CD"] = $"'{Op}'", ["ADDRESS_DC"] = "'서울 중구'" },
                        new Dictionary<string, string> { ["TREAT_FG1"] = "'수리'", ["TREAT_S_CD"] = "'A'" });
                    // Each treatment gets one part line of two parts at 3,000 (6,000 + 600 VAT =
                    // 6,600). Its CX2 columns hold preset values ('old', 1, 1, 1) that the
                    // collection is expected to overwrite.
                    OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP_TREAT_ITEM (RCP_NB, TREAT_NB, ITEM_CD, ITEM_QT, REMARK_DC, YUMUSANG_DC, PRICE, AM, DISCOUNT, HAP_AM, PRICE_FG, VAT, CX2_ITEM_NM, CX2_AM, CX2_VAT, CX2_HAP) VALUES ('{nb}', 'T{nb}', '{Item}', 2, '', '{paid}', 3000, 6000, 0, 6600, '별도', 600, 'old', 1, 1, 1)");
                }
            }
            /// <summary>
            /// DropCodes(Op) removes the SHIP_T code through its S_CD, and the part's price row is
            /// deleted before the part.
            /// </summary>
            public void Drop()
            {
                DropCodes(G); DropCodes(Op);
                OfficeTests.Exec($"DELETE FROM iMCSINFDB.dbo.AS_BASE_ITEM_PRICE WHERE ITEM_CD = '{Item}'; DELETE FROM iMCSINFDB.dbo.AS_BASE_ITEM WHERE ITEM_CD = '{Item}'");
            }
        }

        [Fact]
        public void OperatorTab_RepairTripAndPartAmountsComputedAndSaved() => Ui.Run(() =>
        {
            var d = new Operator();
            var messages = new List<string>();
            var page = Open(out var host, messages);
            try
            {
                // Tab 2 lists the operator receipts.
                var rows = Search(page, d.K, 2);
                Assert.Equal(2, rows.Rows.Count);
                Click(page, "BTN_COLLECT2_Click");
                var r1 = Row(rows, d.R1);
                // R1: repair 16,500, trip 22,000, and part 6,600 (2 × 3,000 = 6,000, plus 600).
                Assert.Equal(new[] { 15000m, 1500m, 16500m, 20000m, 2000m, 22000m, 6000m, 600m, 6600m }, Amounts(r1, "CX2_REPAIR", "CX2_REPAIRV", "CX2_REPAIRH", "CX2_TRIP", "CX2_TRIPV", "CX2_TRIPH", "CX2_PART", "CX2_PARTV", "CX2_PARTH"));
                // Sum: 15,000 + 20,000 + 6,000 = 41,000, VAT 1,500 + 2,000 + 600 = 4,100, 45,100
                // in all. The first part slot holds the part line's 6,600 and the part's name.
                Assert.Equal(new[] { 41000m, 4100m, 45100m, 6600m }, Amounts(r1, "CX2_HAP_AM", "CX2_HAP_VAT", "CX2_HAP_HAP", "CX2_ITEM_HAP1"));
                Assert.Equal("자재" + d.K, r1["CX2_ITEM_NM1"]);
                // The free receipt R2 gets no operator charges.
                Assert.Equal(new[] { 0m, 0m, 0m }, Amounts(Row(rows, d.R2), "CX2_REPAIRH", "CX2_TRIPH", "CX2_HAP_HAP"));
                // The collection has already written the part lines: R1's line gets the name and
                // amounts, and R2's preset values are cleared.
                var lines = Env.Query($"SELECT RCP_NB, CX2_ITEM_NM, CX2_AM, CX2_VAT, CX2_HAP FROM iMCSINFDB.dbo.AS_RCP_TREAT_ITEM WHERE RCP_NB IN ('{d.R1}', '{d.R2}') ORDER BY RCP_NB").Rows;
                Assert.Equal(new object[] { "자재" + d.K, 6000m, 600m, 6600m }, new[] { lines[0]["CX2_ITEM_NM"], lines[0]["CX2_AM"], lines[0]["CX2_VAT"], lines[0]["CX2_HAP"] });
                Assert.Equal(new object[] { "", 0m, 0m }, new[] { lines[1]["CX2_ITEM_NM"], lines[1]["CX2_AM"], lines[1]["CX2_HAP"] });

                // Confirms R1 through the second grid, using its index in the table as the row
                // handle.
                Ui.Get<GridView>(page, "gridView2").SetRowCellValue(rows.Rows.IndexOf(r1), "CX2_CLOSE_YN", 1);
                Click(page, "BTN_SAVE2_Click");
                Assert.True(Ui.PumpUntil(() => messages.Count > 0 && !Ui.Get<bool>(page, "_isBusy")));
                Assert.Equal(new[] { "변경 사항을 저장 했습니다." }, messages);
                var saved = Env.Query($"SELECT CX2_REPAIRH, CX2_TRIPH, CX2_PARTH, CX2_HAP_HAP, CX2_ITEM_HAP1, CX2_CLOSE_YN, CX2_ITEM_NM1, CX2_ITEM_NM2, CX2_YYYYMM, CX2_RESNO FROM iMCSINFDB.dbo.AS_RCP_TREAT WHERE RCP_NB IN ('{d.R1}', '{d.R2}') ORDER BY RCP_NB").Rows;
                Assert.Equal(new[] { 16500m, 22000m, 6600m, 45100m, 6600m, 1m }, Amounts(saved[0], "CX2_REPAIRH", "CX2_TRIPH", "CX2_PARTH", "CX2_HAP_HAP", "CX2_ITEM_HAP1", "CX2_CLOSE_YN"));
                // With a single part line, the second name slot is saved as 미사용.
                Assert.Equal(new object[] { "자재" + d.K, "미사용", Month, "admin" }, new[] { saved[0]["CX2_ITEM_NM1"], saved[0]["CX2_ITEM_NM2"], saved[0]["CX2_YYYYMM"], saved[0]["CX2_RESNO"] });
                // R2 stays at 0 and unconfirmed.
                Assert.Equal(new[] { 0m, 0m }, Amounts(saved[1], "CX2_HAP_HAP", "CX2_CLOSE_YN"));
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); d.Drop(); }
        });

        [Fact]
        public void PartnerTab_ConfirmedHeaderClickTicksEveryRowThenClearsThem() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            Login();
            // Two bare receipts, both unconfirmed. The test only ticks a column, so no group or
            // department is needed.
            foreach (var nb in new[] { "H1" + k, "H2" + k }) Receipt(nb, None, new Dictionary<string, string> { ["CLOSE_YN"] = "0" });
            var messages = new List<string>();
            var page = Open(out var host, messages);
            try
            {
                var rows = Search(page, k, 1);
                Assert.Equal(2, rows.Rows.Count);
                var view = Ui.Get<GridView>(page, "gridView1");
                var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
                // The inner DataGridView's columns point back to the GridView's columns through
                // Tag, which is how the CLOSE_YN header is found.
                var column = dgv.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == view.Columns["CLOSE_YN"]);
                // Scrolling the column into view first gives its header a real display rectangle;
                // for a column not on screen the rectangle is empty and the click would miss.
                dgv.FirstDisplayedScrollingColumnIndex = column.Index;
                // Row index -1 asks for the column's header cell.
                var header = dgv.GetCellDisplayRectangle(column.Index, -1, false);
                // A left-button press at the header's centre point.
                void ClickHeader() => Ui.Call(dgv, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, header.X + header.Width / 2, header.Y + header.Height / 2, 0));
                ClickHeader();
                // The first click ticks every row and marks each one Edit.
                Assert.All(rows.AsEnumerable(), r => Assert.Equal(new object[] { 1, "Edit" }, new[] { (object)Convert.ToInt32(r["CLOSE_YN"]), r["MODE"] }));
                ClickHeader();
                // A second click clears all the ticks.
                Assert.All(rows.AsEnumerable(), r => Assert.Equal(0, Convert.ToInt32(r["CLOSE_YN"])));
                Assert.Empty(messages);
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); }
        });

        [Fact]
        public void BaseMonthSetsThePeriodAndClearResetsTheFiltersAndReloadsBothTabs() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            Login();
            // P1 is a plain receipt; P2 carries the operator type that the second tab lists.
            Receipt("P1" + k, None, None);
            Receipt("P2" + k, new Dictionary<string, string> { ["TYPE_L_CD"] = "'EV충전기'", ["TYPE_M_CD"] = "'운영사업자'", ["TYPE_S_CD"] = $"'OP{k}'" }, None);
            var messages = new List<string>();
            var page = Open(out var host, messages);
            try
            {
                // The base month sets the period from the 21st of the month before through the
                // 20th of the base month.
                Ui.Get<DateEdit>(page, "DTP_BASE").EditValue = new DateTime(2024, 1, 1);
                Assert.Equal(new DateTime(2023, 12, 21), Ui.Get<DateEdit>(page, "DTP_FROM_DT").DateTime);
                Assert.Equal(new DateTime(2024, 1, 20), Ui.Get<DateEdit>(page, "DTP_TO_DT").DateTime);
                // The test's receipts are dated this month and fall outside that period, so none
                // are found.
                Assert.Empty(Search(page, k, 1).Rows);

                Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text = "nobody";
                // Clear runs with a customer filter set. The wait until the second tab shows P2
                // and the page is idle also proves that a reload ran.
                Click(page, "BTN_CLEAR_Click");
                Assert.True(Ui.PumpUntil(() => Ui.Get<DataTable>(page, "dtWorkSet2").AsEnumerable().Any(r => (string)r["RCP_NB"] == "P2" + k) && !Ui.Get<bool>(page, "_isBusy")));
                // Clear puts the base at the first of the current month, so the period starts on
                // the 21st of the month before: first.AddMonths(-1).AddDays(20).
                var first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                Assert.Equal(first, Ui.Get<DateEdit>(page, "DTP_BASE").DateTime);
                Assert.Equal(first.AddMonths(-1).AddDays(20), Ui.Get<DateEdit>(page, "DTP_FROM_DT").DateTime);
                // Concatenating the two filters checks in one assert that both were emptied.
                Assert.Equal("", Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text + Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text);
                // The first tab was reloaded too and holds P1.
                Assert.Contains(Ui.Get<DataTable>(page, "dtWorkSet1").AsEnumerable(), r => (string)r["RCP_NB"] == "P1" + k);
                Assert.Empty(messages);
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); }
        });

        [Fact]
        public void SaveWithoutChanges_SaysThereIsNothingToSave() => Ui.Run(() =>
        {
            var messages = new List<string>();
            var page = Open(out var host, messages);
            try
            {
                // A key that matches no receipt leaves nothing changed to save.
                Search(page, "NONE" + OfficeTests.Key(), 1);
                Click(page, "BTN_SAVE1_Click");
                Assert.True(Ui.PumpUntil(() => messages.Count > 0));
                Assert.Equal("저장할 데이터가 없습니다.", messages.Single());
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); }
        });
    }

    /// <summary>Operator billing statement (AS_MAINTREATCALCOPER): the receipts' saved operator amounts, their part lines, and both
    /// grids as the sheets of one workbook.</summary>
    public class OperatorStatementTests
    {
        sealed class Data
        {
            public string K = OfficeTests.Key(), Op, Item, R1, R2;
            public Data()
            {
                SettlementTests.Login();
                Op = "OP" + K; Item = "MS" + K; R1 = "S1" + K; R2 = "S2" + K;
                // Two parts, A and B, named with K. They need no prices, since the statement reads
                // amounts already stored on the part lines.
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_ITEM (ITEM_CD, ITEM_NM, ITEM_DC, UNIT_DC, ACCT_FG) VALUES ('{Item}A', '자재A{K}', '', 'EA', '원자재'), ('{Item}B', '자재B{K}', '', 'EA', '원자재')");
                // Both receipts share this operator type, so both belong to the operator.
                var type = new Dictionary<string, string> { ["TYPE_L_CD"] = "'EV충전기'", ["TYPE_M_CD"] = "'운영사업자'", ["TYPE_S_CD"] = $"'{Op}'", ["OPER_YUMUSANG"] = "'운영사업자 유상'", ["CHARGE_DEPT_CD"] = "'D001'" };
                // R1 carries saved operator amounts (trip 22,000, repair 16,500, total 45,100), is
                // confirmed, and is stamped with the current month.
                SettlementTests.Receipt(R1, type, new Dictionary<string, string> { ["CX2_TRIPH"] = "22000", ["CX2_REPAIRH"] = "16500", ["CX2_HAP_HAP"] = "45100", ["CLOSE_YN"] = "1", ["CX_YYYYMM"] = $"'{SettlementTests.Month}'" });
                // R2 carries only a trip of 11,000, is not confirmed, and has no part lines.
                SettlementTests.Receipt(R2, type, new Dictionary<string, string> { ["CX2_TRIPH"] = "11000", ["CX2_REPAIRH"] = "0", ["CX2_HAP_HAP"] = "11000" });
                // R1's part lines total 6,600 and 1,100, 7,700 together.
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP_TREAT_ITEM (RCP_NB, TREAT_NB, ITEM_CD, ITEM_QT, CX2_HAP, REMARK_DC) VALUES ('{R1}', 'T{R1}', '{Item}A', 2, 6600, 'a'), ('{R1}', 'T{R1}', '{Item}B', 1, 1100, 'b')");
            }
            /// <summary>
            /// Removes both parts with one LIKE on the item prefix.
            /// </summary>
            public void Drop() => OfficeTests.Exec($"DELETE FROM iMCSINFDB.dbo.AS_BASE_ITEM WHERE ITEM_CD LIKE '{Item}%'");
        }

        static AS_MAINTREATCALCOPER Open(out Form host) { SettlementTests.Login(); return OfficeTests.Open<AS_MAINTREATCALCOPER>(out host); }

        /// <summary>
        /// Nothing waits after the search here; the tests read the page's tables right after the
        /// call.
        /// </summary>
        static void Search(AS_MAINTREATCALCOPER page, string k)
        {
            Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text = k;
            Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void Search_ShowsTheReceiptsAmountsAndTheirPartLines() => Ui.Run(() =>
        {
            var d = new Data();
            var page = Open(out var host);
            try
            {
                Search(page, d.K);
                // Keyed by receipt number; ToDictionary throws if a receipt is listed twice.
                var receipts = Ui.Get<DataTable>(page, "dtWorkSetCharger").AsEnumerable().ToDictionary(r => (string)r["RCP_NB"]);
                Assert.Equal(new[] { d.R1, d.R2 }, receipts.Keys.OrderBy(x => x));
                var r1 = receipts[d.R1];
                // MATL_CX2_HAP sums R1's part lines: 6,600 + 1,100 = 7,700.
                Assert.Equal(new[] { 45100m, 7700m }, new[] { Convert.ToDecimal(r1["CX2_HAP_HAP"]), Convert.ToDecimal(r1["MATL_CX2_HAP"]) });
                // Confirmed receipts read 확정, and the month is shown as the four-digit year + 년 +
                // the two-digit month + 월.
                Assert.Equal(new object[] { "확정", SettlementTests.Month.Substring(0, 4) + "년" + SettlementTests.Month.Substring(4) + "월" }, new[] { r1["CLOSE_YNNM"], r1["CX2_YYYYMM"] });
                string name = (string)SettlementTests.One("SELECT USER_NM FROM iMCSINFDB.dbo.TB_IMCS_USER WHERE RESNO = 'admin'");
                // The charge user's name has its second character replaced by *, so a
                // three-character name keeps its first and third characters.
                Assert.Equal(name.Substring(0, 1) + "*" + name.Substring(2), r1["CHARGE_USER_NM"]);

                var lines = Ui.Get<DataTable>(page, "dtWorkSetChargerItem").AsEnumerable().ToList();
                // Three lines: R1's two part lines, plus one line for R2, which has none.
                Assert.Equal(3, lines.Count);
                var l1 = lines.Where(l => (string)l["RCP_NB"] == d.R1).ToList();
                Assert.Equal(new[] { "자재A" + d.K, "자재B" + d.K }, l1.Select(l => (string)l["MATL_NM"]).OrderBy(x => x));
                // The line totals come to 46,200, which equals 22,000 trip + 16,500 repair + 6,600
                // + 1,100 parts. The trip appears on just one of R1's lines.
                Assert.Equal(46200m, l1.Sum(l => Convert.ToDecimal(l["TOTAL_HAP"])));
                Assert.Single(l1, l => Convert.ToDecimal(l["CX2_TRIPH"]) == 22000m);
                // Each line shares its receipt's ROW_NUM, which ties a line to its row in the
                // receipt grid.
                Assert.All(l1, l => Assert.Equal(Convert.ToInt32(r1["ROW_NUM"]), Convert.ToInt32(l["ROW_NUM"])));
                var l2 = lines.Single(l => (string)l["RCP_NB"] == d.R2);
                // A receipt without part lines still gets one line, named 미사용, whose total is the
                // receipt's 11,000.
                Assert.Equal(new object[] { "미사용", 11000m }, new[] { l2["MATL_NM"], Convert.ToDecimal(l2["TOTAL_HAP"]) });
                Assert.Equal(3, Ui.Get<GridView>(page, "gridViewChargerItem").RowCount);
            }
            finally { host.Dispose(); d.Drop(); }
        });

        [Fact]
        public void GeneralSearchWithConfirmFilter_ListsOnlyTheConfirmedReceiptsPartLines() => Ui.Run(() =>
        {
            var d = new Data();
            var page = Open(out var host);
            try
            {
                // The general search text is the operator code, which both receipts share.
                Ui.Get<TextEdit>(page, "TX_SEARCH").Text = d.Op;
                // Confirm filter 1 leaves only the confirmed R1.
                Ui.Get<LookUpEdit>(page, "CBO_CONFIRM").EditValue = "1";
                Search(page, d.K);
                Assert.Equal(new[] { d.R1 }, Ui.Get<DataTable>(page, "dtWorkSetCharger").AsEnumerable().Select(r => (string)r["RCP_NB"]));
                // The part lines follow the receipt filter: R1's two lines are listed, and no 미사용
                // line for R2.
                Assert.Equal(new[] { d.R1, d.R1 }, Ui.Get<DataTable>(page, "dtWorkSetChargerItem").AsEnumerable().Select(r => (string)r["RCP_NB"]));
            }
            finally { host.Dispose(); d.Drop(); }
        });

        [Fact]
        public void Excel_PutsBothGridsIntoOneWorkbook() => Ui.Run(() =>
        {
            var d = new Data();
            var page = Open(out var host);
            // Every message box is answered OK without being recorded.
            XtraMessageBox.Answer = (text, caption) => DialogResult.OK;
            // The page writes to Downloads under a name built from the year-month and today's
            // date. The file is deleted before the export, so the test reads only this run's
            // workbook, and again in finally.
            string file = System.IO.Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), $"운영사업자정산내역서_{DateTime.Today:yyyy-MM}월_{DateTime.Today:yyyyMMdd}.xlsx");
            try
            {
                System.IO.File.Delete(file);
                Search(page, d.K);
                Ui.Call(page, "BTN_EXCEL_Click", null, EventArgs.Empty);
                using (var wb = new ClosedXML.Excel.XLWorkbook(file))
                {
                    Assert.Equal(new[] { "내역서", "청구내역서" }, wb.Worksheets.Select(w => w.Name));
                    var first = wb.Worksheet(1); var second = wb.Worksheet(2);
                    // First sheet: one cell per receipt, for R1 and R2 (the only cells starting
                    // with S and ending with K).
                    Assert.Equal(2, first.CellsUsed(c => c.GetString().StartsWith("S") && c.GetString().EndsWith(d.K)).Count());
                    // Second sheet: R1 appears on each of its two part lines and R2 once.
                    Assert.Equal(3, second.CellsUsed(c => c.GetString() == d.R1 || c.GetString() == d.R2).Count());
                    Assert.Single(second.CellsUsed(c => c.GetString() == "자재A" + d.K));
                }
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); d.Drop(); System.IO.File.Delete(file); }
        });

        [Fact]
        public void BaseMonthSetsThePeriodAndClearResetsTheFilters() => Ui.Run(() =>
        {
            var d = new Data();
            var page = Open(out var host);
            try
            {
                // The same period rule as the settlement page: the 21st of the month before
                // through the 20th of the base month.
                Ui.Get<DateEdit>(page, "DTP_BASE").EditValue = new DateTime(2024, 3, 1);
                Assert.Equal(new DateTime(2024, 2, 21), Ui.Get<DateEdit>(page, "DTP_FROM_DT").DateTime);
                Assert.Equal(new DateTime(2024, 3, 20), Ui.Get<DateEdit>(page, "DTP_TO_DT").DateTime);
                Search(page, d.K);
                // This month's receipts fall outside that period.
                Assert.Empty(Ui.Get<DataTable>(page, "dtWorkSetCharger").Rows);

                // Clear empties the receipt filter and resets the period to the current one, which
                // brings R1 back without a search.
                Ui.Call(page, "BTN_CLEAR_Click", null, EventArgs.Empty);
                Assert.Equal("", Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text);
                Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1).AddDays(20), Ui.Get<DateEdit>(page, "DTP_FROM_DT").DateTime);
                Assert.Contains(Ui.Get<DataTable>(page, "dtWorkSetCharger").AsEnumerable(), r => (string)r["RCP_NB"] == d.R1);
            }
            finally { host.Dispose(); d.Drop(); }
        });
    }

    /// <summary>Material-use settlement inquiry (AS_MAINTREATCALCMATL): a row per part line of the day's completed treatments.</summary>
    public class MaterialUseTests
    {
        sealed class Data
        {
            public string K = OfficeTests.Key(), Item, M1, M2;
            public Data()
            {
                SettlementTests.Login();
                Item = "MU" + K; M1 = "M1" + K; M2 = "M2" + K;
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_ITEM (ITEM_CD, ITEM_NM, ITEM_DC, UNIT_DC, ACCT_FG) VALUES ('{Item}A', '부품A{K}', '', 'EA', '원자재'), ('{Item}B', '부품B{K}', '', 'EA', '원자재')");
                // Only part A is priced, with cost 700 and PRICE_UM2 1,200; part B has no price
                // row.
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_ITEM_PRICE (ITEM_CD, PRICE_FG, COST_UM, PRICE_UM1, PRICE_UM2) VALUES ('{Item}A', '별도', 700, 0, 1200)");
                // Dated today, replacing Receipt's default of the 10th, because the page lists the
                // day's treatments.
                var today = new Dictionary<string, string> { ["TREAT_DT"] = $"'{DateTime.Today:yyyyMMdd}'" };
                // M1 gets two part lines below and M2 none.
                SettlementTests.Receipt(M1, new Dictionary<string, string>(), today);
                SettlementTests.Receipt(M2, new Dictionary<string, string>(), today);
                // M1 uses three of part A, paid, and one of part B, free.
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP_TREAT_ITEM (RCP_NB, TREAT_NB, ITEM_CD, ITEM_QT, YUMUSANG_DC, REMARK_DC) VALUES ('{M1}', 'T{M1}', '{Item}A', 3, '유상', ''), ('{M1}', 'T{M1}', '{Item}B', 1, '무상', '')");
            }
            /// <summary>
            /// The price rows are deleted before the items.
            /// </summary>
            public void Drop() => OfficeTests.Exec($"DELETE FROM iMCSINFDB.dbo.AS_BASE_ITEM_PRICE WHERE ITEM_CD LIKE '{Item}%'; DELETE FROM iMCSINFDB.dbo.AS_BASE_ITEM WHERE ITEM_CD LIKE '{Item}%'");
        }

        /// <summary>
        /// Returns dtWorkSet1 straight after the search, without waiting.
        /// </summary>
        static DataTable Search(AS_MAINTREATCALCMATL page)
        {
            Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
            return Ui.Get<DataTable>(page, "dtWorkSet1");
        }

        [Fact]
        public void Search_ListsEachPartLineWithItsPricesAndTheUseFilterKeepsUsedParts() => Ui.Run(() =>
        {
            var d = new Data();
            var page = OfficeTests.Open<AS_MAINTREATCALCMATL>(out var host);
            try
            {
                Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text = d.K;
                var rows = Search(page);
                // Three rows: M1's two part lines plus one row for M2, which has no part line.
                Assert.Equal(3, rows.Rows.Count);
                // The count label matches the row count.
                Assert.Equal(3, Convert.ToInt32(Ui.Get<BaseEdit>(page, "LBL_COUNT1").EditValue));
                var a = rows.AsEnumerable().Single(r => r["MITEM_CD"] as string == d.Item + "A");
                // Part A's row carries quantity 3 and the prices from its AS_BASE_ITEM_PRICE row.
                Assert.Equal(new object[] { d.M1, "부품A" + d.K, 3m, 1200m, 700m }, new[] { a["RCP_NB"], a["MITEM_NM"], Convert.ToDecimal(a["MITEM_QT"]), Convert.ToDecimal(a["PRICE_UM2"]), Convert.ToDecimal(a["COST_UM"]) });
                // M2's row, which has no part line, reads MIDID 0.
                Assert.Equal(0L, Convert.ToInt64(rows.AsEnumerable().Single(r => (string)r["RCP_NB"] == d.M2)["MIDID"]));

                // CBO_MUSE "1" keeps the rows that have a part line (M1's two); "0" keeps the row
                // without one (M2's).
                Ui.Get<LookUpEdit>(page, "CBO_MUSE").EditValue = "1";
                Assert.Equal(new[] { d.M1, d.M1 }, Search(page).AsEnumerable().Select(r => (string)r["RCP_NB"]));
                Ui.Get<LookUpEdit>(page, "CBO_MUSE").EditValue = "0";
                Assert.Equal(new[] { d.M2 }, Search(page).AsEnumerable().Select(r => (string)r["RCP_NB"]));
            }
            finally { host.Dispose(); d.Drop(); }
        });

        [Fact]
        public void PartPicked_FiltersTheSearchAndItsClearButtonDropsIt() => Ui.Run(() =>
        {
            var d = new Data();
            var page = OfficeTests.Open<AS_MAINTREATCALCMATL>(out var host);
            try
            {
                Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text = d.K;
                var part = Ui.Get<LookUpEdit>(page, "CBO_ITEM");
                // The index of part B in the look-up's own DataTable.
                int at = ((DataTable)part.Properties.DataSource).AsEnumerable().ToList().FindIndex(r => (string)r["ITEM_CD"] == d.Item + "B");
                // Calls OnUserSelected with that index; the look-up then shows B's name.
                Ui.Call(part, "OnUserSelected", at);
                Assert.Equal("부품B" + d.K, part.Text);
                var rows = Search(page);
                // The part filter leaves only B's line.
                Assert.Equal(new[] { d.Item + "B" }, rows.AsEnumerable().Select(r => (string)r["MITEM_CD"]));

                // The look-up's Close button drops the part: the value turns null and the search
                // returns all three rows again.
                part.PerformClick(part.Properties.Buttons.First(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close));
                Assert.Null(part.EditValue);
                Assert.Equal(3, Search(page).Rows.Count);
            }
            finally { host.Dispose(); d.Drop(); }
        });

        [Fact]
        public void Clear_EmptiesTheFiltersAndShowsTheDaysParts() => Ui.Run(() =>
        {
            var d = new Data();
            var page = OfficeTests.Open<AS_MAINTREATCALCMATL>(out var host);
            try
            {
                // Two filters that match nothing.
                Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text = "nothing";
                Ui.Get<LookUpEdit>(page, "CBO_MYUMUSANG").EditValue = "유상";
                Assert.Empty(Search(page).Rows);
                // Clear empties both filters and reloads the day's parts, which include the three
                // rows of this data set.
                Ui.Call(page, "BTN_CLEAR_Click", null, EventArgs.Empty);
                Assert.Equal("", Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text);
                Assert.Null(Ui.Get<LookUpEdit>(page, "CBO_MYUMUSANG").EditValue);
                Assert.Equal(3, Ui.Get<DataTable>(page, "dtWorkSet1").AsEnumerable().Count(r => ((string)r["RCP_NB"]).EndsWith(d.K)));
            }
            finally { host.Dispose(); d.Drop(); }
        });
    }

    /// <summary>Base codes (BASE_CODE_CALLETO): a CALLETO code group of the test's own, its codes added, batch-added, edited and
    /// deleted; the 대분류 search popup; the master-detail workbook.</summary>
    public class BaseCodeTests
    {
        /// <summary>
        /// Creates a code group of type CALLETO so that the master grid lists it, then adds one
        /// code per given L_CD (M_CD 중, S_CD 소, KEY_CD K). It then opens the page and picks the
        /// group; with no codes given, the detail grid starts empty.
        /// </summary>
        static string NewGroup(out BASE_CODE_CALLETO page, out Form host, params string[] codes)
        {
            SettlementTests.Login();
            string g = "BC" + OfficeTests.Key();
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.TB_IMCS_CODE_GROUP (G_CD, G_NM, G_NM_EN, G_NM_VT, GROUP_TYPE, PARENT_G_CD, VALID_YN, INSRT_RESNO) VALUES ('{g}', '시험그룹', '{g}', 'CALLETO', 'CALLETO', '', 'Y', 'admin')");
            foreach (var c in codes) OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_CODE (G_CD, DISP_SQ, L_CD, M_CD, S_CD, SS_CD, KEY_CD, REMARK_DC) VALUES ('{g}', 1, '{c}', '중', '소', '', 'K', '')");
            page = OfficeTests.Open<BASE_CODE_CALLETO>(out host);
            // The group has to exist before the page opens, because Pick looks for it in the
            // master grid the page loaded.
            Pick(page, g);
            return g;
        }

        /// <summary>Clicks the group's row in the master grid, which loads its codes.</summary>
        static void Pick(BASE_CODE_CALLETO page, string g)
        {
            var master = Ui.Get<GridView>(page, "masterView");
            // Single requires the group to appear exactly once.
            master.FocusedRowHandle = Enumerable.Range(0, master.RowCount).Single(h => (string)master.GetRowCellValue(h, "G_CD") == g);
            // Focusing the row is followed by the click handler, which loads the detail codes.
            Ui.Call(page, "masterView_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// The codes are deleted before their group.
        /// </summary>
        static void Drop(string g) => OfficeTests.Exec($"DELETE FROM iMCSINFDB.dbo.AS_BASE_CODE WHERE G_CD = '{g}'; DELETE FROM iMCSINFDB.dbo.TB_IMCS_CODE_GROUP WHERE G_CD = '{g}'");

        /// <summary>
        /// Rows as L_CD, M_CD, S_CD, KEY_CD ordered by L_CD; tests join each row with "/".
        /// </summary>
        static DataTable Saved(string g) => Env.Query($"SELECT L_CD, M_CD, S_CD, KEY_CD FROM iMCSINFDB.dbo.AS_BASE_CODE WHERE G_CD = '{g}' ORDER BY L_CD");

        static void Type(GridView view, int handle, params string[] fieldsAndTexts)
        {
            // Arguments alternate between field name and text; an odd count throws on the missing
            // text. A failed TypeCell reports the field name.
            for (int i = 0; i < fieldsAndTexts.Length; i += 2) Assert.True(GridTests.TypeCell(view, handle, fieldsAndTexts[i], fieldsAndTexts[i + 1]), fieldsAndTexts[i]);
        }

        static void Save(BASE_CODE_CALLETO page) => Ui.Call(page, "BTN_SAVE_Click", null, EventArgs.Empty);

        [Fact]
        public void AddedCodes_AreSavedInTheFocusedGroup() => Ui.Run(() =>
        {
            var g = NewGroup(out var page, out var host, "기존");
            var messages = new List<string>();
            XtraMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.OK; };
            try
            {
                var view = Ui.Get<GridView>(page, "detailView");
                // The group starts with its one existing code, 기존.
                Assert.Equal(1, view.RowCount);
                // Each add leaves the new row focused, and the typing fills that row.
                Ui.Call(page, "BTN_ADD_Click", null, EventArgs.Empty);
                Type(view, view.FocusedRowHandle, "L_CD", "대1", "M_CD", "중1", "S_CD", "소1", "KEY_CD", "K1");
                Ui.Call(page, "BTN_ADD_Click", null, EventArgs.Empty);
                Type(view, view.FocusedRowHandle, "L_CD", "대2", "M_CD", "중2", "S_CD", "소2", "KEY_CD", "K2");
                // New rows stay in Add mode until saved.
                Assert.Equal("Add", view.GetRowCellValue(view.FocusedRowHandle, "MODE"));
                Save(page);
                // A successful save shows no message box here.
                Assert.Empty(messages);
                var rows = Saved(g).AsEnumerable().Select(r => string.Join("/", r.ItemArray)).ToList();
                // In L_CD order, the existing code first and then both new codes with the values
                // typed.
                Assert.Equal(new[] { "기존/중/소/K", "대1/중1/소1/K1", "대2/중2/소2/K2" }, rows);
                Assert.Equal(3, view.RowCount);
                // After the save, the mode of every row is cleared.
                Assert.All(Ui.Get<DataTable>(page, "dtWorkSetSub").AsEnumerable(), r => Assert.Equal("", r["MODE"]));
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); Drop(g); }
        });

        [Fact]
        public void EditedAndDeletedCodes_AreSaved() => Ui.Run(() =>
        {
            var g = NewGroup(out var page, out var host, "가", "나");
            try
            {
                var view = Ui.Get<GridView>(page, "detailView");
                // Row order is not assumed; with two rows, the other handle is 1 - first.
                int first = Enumerable.Range(0, 2).Single(h => (string)view.GetRowCellValue(h, "L_CD") == "가");
                Type(view, first, "S_CD", "바뀐소");
                Assert.Equal("Edit", view.GetRowCellValue(first, "MODE"));
                // With the selection cleared, the delete applies to the focused row, the other
                // code.
                view.ClearSelection();
                view.FocusedRowHandle = 1 - first;
                Ui.Call(page, "BTN_DELETE_Click", null, EventArgs.Empty);
                // Delete marks a saved row, which stays in the grid until the save.
                Assert.Equal("Delete", view.GetRowCellValue(1 - first, "MODE"));
                Save(page);
                // Both the edit and the delete reach the table: one code remains, with its S_CD
                // changed.
                Assert.Equal(new[] { "가/중/바뀐소/K" }, Saved(g).AsEnumerable().Select(r => string.Join("/", r.ItemArray)));
            }
            finally { host.Dispose(); Analysis.Drop(g); }
        });

        [Fact]
        public void BatchAdd_Adds149RowsOfTheGroupAndTheTypedOnesAreSaved() => Ui.Run(() =>
        {
            var g = NewGroup(out var page, out var host);
            string shown = null;
            // Every dialog form has its msgbox_text kept in shown and is closed.
            Ui.OnDialog = f => { shown = Ui.Get<string>(f, "msgbox_text"); f.Close(); return true; };
            try
            {
                var view = Ui.Get<GridView>(page, "detailView");
                // With TX_L_CD empty, the batch add refuses with a message and adds no rows.
                Ui.Call(page, "BTN_ADD_BATCH_Click", null, EventArgs.Empty);
                Assert.Equal("대분류 그룹을 입력하세요", shown);
                Assert.Equal(0, view.RowCount);

                Ui.Get<TextEdit>(page, "TX_L_CD").Text = "일괄";
                Ui.Call(page, "BTN_ADD_BATCH_Click", null, EventArgs.Empty);
                // With a 대분류 text, it adds 149 rows, each in Add mode and in the picked group.
                Assert.Equal(149, view.RowCount);
                Assert.All(Ui.Get<DataTable>(page, "dtWorkSetSub").AsEnumerable(), r => Assert.Equal(new object[] { "Add", g }, new[] { r["MODE"], r["G_CD"] }));
                // Only the first two rows get an L_CD and S_CD. Their M_CD and KEY_CD stay empty,
                // as the saved "일괄1//가/" shows.
                Type(view, 0, "L_CD", "일괄1", "S_CD", "가");
                Type(view, 1, "L_CD", "일괄2", "S_CD", "나");
                view.ClearSelection();
                // The other 147 rows are selected and removed. Unsaved Add rows leave the grid at
                // once, unlike the marked deletes of saved rows.
                for (int h = 2; h < 149; h++) view.SelectRow(h);
                Ui.Call(page, "BTN_DELETE_Click", null, EventArgs.Empty);
                Assert.Equal(2, view.RowCount);
                Save(page);
                Assert.Equal(new[] { "일괄1//가/", "일괄2//나/" }, Saved(g).AsEnumerable().Select(r => string.Join("/", r.ItemArray)));
            }
            finally { Ui.OnDialog = f => false; host.Dispose(); Drop(g); }
        });

        [Fact]
        public void SearchPopup_PicksAProductGroupThatFiltersTheTreatCodes() => Ui.Run(() =>
        {
            var g = NewGroup(out var page, out var host, "대");
            // shown keeps the last message text, opened counts the popups, and cancel decides how
            // the popup is answered.
            string pg = "PG" + OfficeTests.Key(), shown = null; int opened = 0; bool cancel = true;
            // pg is listed as a product group (ITEMGRPS) and given two TREAT codes, so the popup
            // can offer it and picking it has codes to show.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_CODE (G_CD, DISP_SQ, L_CD, M_CD, S_CD, SS_CD, KEY_CD, REMARK_DC) VALUES ('ITEMGRPS', 999, '{pg}', '', '', '', '', '')");
            SettlementTests.TreatCode(pg, "수리", "가"); SettlementTests.TreatCode(pg, "교환", "나");
            Ui.OnDialog = f =>
            {
                // Any form other than the popup is a message: its text is kept and the form is
                // closed.
                if (!(f is BASE_CODE_CALLETO_POP)) { shown = Ui.Get<string>(f, "msgbox_text"); f.Close(); return true; }
                opened++;
                // Cancelling leaves TX_L_CD as typed.
                if (cancel) { Ui.Call(f, "BTN_CANCEL_Click", null, EventArgs.Empty); return true; }
                var view = Ui.Get<GridView>(f, "masterView");
                // Otherwise, the handler focuses pg's row and double-clicks the popup's inner grid
                // to pick it.
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(h => (string)view.GetRowCellValue(h, "CD") == pg);
                Ui.Call(Ui.Get<DataGridView>(view.GridControl, "dgv"), "OnDoubleClick", EventArgs.Empty);
                return true;
            };
            try
            {
                // The test's own group is not one the search serves, so a message shows and no
                // popup opens.
                Ui.Call(page, "BTN_FIND_Click", null, EventArgs.Empty);
                Assert.Equal("증상,원인,조치 사항에서만 사용합니다.", shown);
                Assert.Equal(0, opened);

                // Under the TREAT group, the find button opens the popup.
                Pick(page, "TREAT");
                Ui.Get<TextEdit>(page, "TX_L_CD").Text = "이전";
                Ui.Call(page, "BTN_FIND_Click", null, EventArgs.Empty);
                Assert.Equal(1, opened);
                Assert.Equal("이전", Ui.Get<TextEdit>(page, "TX_L_CD").Text);

                cancel = false;
                Ui.Call(page, "BTN_FIND_Click", null, EventArgs.Empty);
                Assert.Equal(2, opened);
                // Picking sets TX_L_CD to pg and narrows the detail table to pg's two TREAT codes.
                Assert.Equal(pg, Ui.Get<TextEdit>(page, "TX_L_CD").Text);
                Assert.Equal(new[] { "TREAT/교환/나", "TREAT/수리/가" }, Ui.Get<DataTable>(page, "dtWorkSetSub").AsEnumerable().Select(r => $"{r["G_CD"]}/{r["M_CD"]}/{r["S_CD"]}").OrderBy(x => x));
            }
            finally { Ui.OnDialog = f => false; host.Dispose(); Drop(g); SettlementTests.DropCodes(pg); }
        });

        [Fact]
        public void Excel_WritesEachGroupFollowedByItsCodes() => Ui.Run(() =>
        {
            var g = NewGroup(out var page, out var host, "엑셀1", "엑셀2");
            XtraMessageBox.Answer = (text, caption) => DialogResult.OK;
            var dir = KnownFolders.GetPath(KnownFolder.Downloads);
            // Files already present are noted, so the new export can be told apart.
            var before = System.IO.Directory.GetFiles(dir, "BASE_CODE_CALLETO*.xlsx");
            try
            {
                Ui.Call(page, "BTN_EXCEL_Click", null, EventArgs.Empty);
                string file = null;
                // Waits for exactly one new file; SingleOrDefault throws if two appear.
                Assert.True(Ui.PumpUntil(() => (file = System.IO.Directory.GetFiles(dir, "BASE_CODE_CALLETO*.xlsx").Except(before).SingleOrDefault()) != null));
                using (var wb = new ClosedXML.Excel.XLWorkbook(file))
                {
                    var ws = wb.Worksheet(1);
                    // The group code appears in one cell only, on the row of its first code.
                    int at = ws.CellsUsed(c => c.GetString() == g).Single().Address.RowNumber;
                    // The texts of that row and the next two, with each row's cells joined by |.
                    var texts = Enumerable.Range(at, 3).Select(r => string.Join("|", ws.Row(r).CellsUsed().Select(c => c.GetString()))).ToList();
                    Assert.Contains("엑셀1", texts[0]);
                    Assert.Contains("시험그룹", texts[0]);
                    Assert.Contains("엑셀2", texts[1]);
                    // The group's second code follows on the next row, without the group code
                    // repeated.
                    Assert.DoesNotContain(g, texts[1]);
                    Assert.True(ws.Row(at + 2).CellsUsed().Any(c => c.GetString() != g && !c.GetString().Contains("엑셀")), "the next group follows");
                }
                // The export is deleted only after the checks pass.
                System.IO.File.Delete(file);
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); Drop(g); }
        });

        [Fact]
        public void SaveWithoutChanges_SaysThereIsNothingToSave() => Ui.Run(() =>
        {
            var g = NewGroup(out var page, out var host, "그대로");
            XtraMessageBox.Answer = (text, caption) => DialogResult.OK;
            try
            {
                Save(page);
                // Reads the last message text rather than collecting every message.
                Assert.Equal("저장할 데이터가 없습니다.", XtraMessageBox.LastText);
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); Drop(g); }
        });
    }

    /// <summary>Standard repair prices (BASE_REPAIR_PRICE): a row per TREAT code, an operator's price column per SHIP_T code.</summary>
    public class RepairPriceTests
    {
        [Fact]
        public void TypedPrices_AreAddedThenEditedIncludingTheOperatorsColumn() => Ui.Run(() =>
        {
            SettlementTests.Login();
            string k = OfficeTests.Key(), g = "RP" + k, op = "RO" + k;
            long a = SettlementTests.TreatCode(g, "수리", "가"), b = SettlementTests.TreatCode(g, "수리", "나");
            // An operator SHIP_T code whose KEY_CD is PRICE_UMS07 gives the grid that price
            // column, captioned with the operator code.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_CODE (G_CD, DISP_SQ, L_CD, M_CD, S_CD, KEY_CD, REMARK_DC) VALUES ('SHIP_T', 99, 'EV충전기', '운영사업자', '{op}', 'PRICE_UMS07', '')");
            var page = OfficeTests.Open<BASE_REPAIR_PRICE>(out var host);
            var messages = new List<string>();
            XtraMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.OK; };
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Assert.Equal(op, view.Columns["PRICE_UMS07"].GetCaption());
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = g;
                // Neither code has a price row yet, so both show as Add.
                Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
                Assert.Equal(2, view.RowCount);
                Assert.All(Enumerable.Range(0, 2), h => Assert.Equal("Add", view.GetRowCellValue(h, "MODE")));
                int ha = Enumerable.Range(0, 2).Single(h => Convert.ToInt64(view.GetRowCellValue(h, "IDID_ORG")) == a);
                // Code a gets PRICE_UM2 12,000, operator price 9,000 and PRICE_FG 별도.
                Assert.True(GridTests.TypeCell(view, ha, "PRICE_UM2", "12000"));
                Assert.True(GridTests.TypeCell(view, ha, "PRICE_UMS07", "9000"));
                view.SetRowCellValue(ha, "PRICE_FG", "별도");
                // Code b gets only PRICE_UM1 500; its PRICE_FG stays empty.
                Assert.True(GridTests.TypeCell(view, 1 - ha, "PRICE_UM1", "500"));
                Ui.Call(page, "BTN_SAVE_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "저장을 완료했습니다." }, messages);
                // Each price row as IDID_ORG/PRICE_FG/UM1/UM2/UMS07 with whole numbers, joined
                // with ";" in id order.
                string Prices() => string.Join(";", Env.Query($"SELECT IDID_ORG, PRICE_FG, PRICE_UM1, PRICE_UM2, PRICE_UMS07 FROM iMCSINFDB.dbo.AS_BASE_REPAIR_PRICE WHERE IDID_ORG IN ({a}, {b}) ORDER BY IDID_ORG").AsEnumerable()
                    .Select(r => $"{r[0]}/{r[1]}/{Convert.ToDecimal(r[2]):0}/{Convert.ToDecimal(r[3]):0}/{Convert.ToDecimal(r[4]):0}"));
                // a's row comes first, holding all three typed prices; b's row holds only the 500.
                Assert.Equal($"{a}/별도/0/12000/9000;{b}//500/0/0", Prices());
                Assert.All(Enumerable.Range(0, 2), h => Assert.Equal("", view.GetRowCellValue(h, "MODE")));

                // The handle is looked up again, because the grid reloads after the save.
                ha = Enumerable.Range(0, 2).Single(h => Convert.ToInt64(view.GetRowCellValue(h, "IDID_ORG")) == a);
                Assert.True(GridTests.TypeCell(view, ha, "PRICE_UMS07", "9500"));
                // Editing a saved row marks it Edit.
                Assert.Equal("Edit", view.GetRowCellValue(ha, "MODE"));
                Ui.Call(page, "BTN_SAVE_Click", null, EventArgs.Empty);
                Assert.Equal($"{a}/별도/0/12000/9500;{b}//500/0/0", Prices());

                // A third save with nothing changed reports that there is no changed data.
                Ui.Call(page, "BTN_SAVE_Click", null, EventArgs.Empty);
                Assert.Equal("저장할 변경 데이터가 없습니다.", messages.Last());
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); SettlementTests.DropCodes(g); SettlementTests.DropCodes(op); }
        });
    }

    /// <summary>Monthly close dates (AS_MAINTREATCALC_CLOSE): close dates added after the confirmation, listed by period, ticked ones deleted.</summary>
    public class CloseDateTests
    {
        [Fact]
        public void CloseDates_AreAddedOnConfirmationListedAndTickedOnesDeleted() => Ui.Run(() =>
        {
            SettlementTests.Login();
            string note = "마감" + OfficeTests.Key();
            // Opened by its full type name.
            var page = ServerTests.OpenPage("UX_ZALTADOR.AS_MAINTREATCALC_CLOSE", out var host);
            var asked = new List<string>();
            // answer decides each confirmation, and asked records each message as caption:text.
            DialogResult answer = DialogResult.Yes;
            XtraMessageBox.Answer = (text, caption) => { asked.Add(caption + ":" + text); return answer; };
            // This test's close rows, found by the remark that carries the key.
            DataTable Mine() => Env.Query($"SELECT YYYYMM, CLOSE_DT, CLOSE_RESNO FROM iMCSINFDB.dbo.AS_MONTH_CLOSE WHERE REMARK_DC = '{note}' ORDER BY YYYYMM");
            // Sets the close day and remark, then presses the close-save button.
            void Add(DateTime day)
            {
                Ui.Get<DateEdit>(page, "DTP_CLOSE_DT").EditValue = day;
                Ui.Get<TextEdit>(page, "TX_REMARK_DC").Text = note;
                Ui.Call(page, "BTN_CLOSE_SAVE_Click", null, EventArgs.Empty);
            }
            try
            {
                // Deleting with nothing ticked reports so under an empty caption.
                Ui.Call(page, "BTN_DELETE_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { ":선택한 자료가 없습니다." }, asked);

                // Answering No to the 마감일 확인 confirmation saves nothing.
                answer = DialogResult.No;
                Add(new DateTime(2005, 3, 20));
                Assert.StartsWith("마감일 확인:마감일 등록", asked.Last());
                Assert.Empty(Mine().Rows);
                answer = DialogResult.Yes;
                // Answering Yes saves. A close day is stored under its month's yyyyMM, with the
                // day itself in CLOSE_DT and the logged-in RESNO.
                Add(new DateTime(2005, 3, 20));
                Add(new DateTime(2005, 4, 20));
                var saved = Mine();
                Assert.Equal(new[] { "200503", "200504" }, saved.AsEnumerable().Select(r => (string)r["YYYYMM"]));
                Assert.Equal(new DateTime(2005, 4, 20), saved.Rows[1]["CLOSE_DT"]);
                Assert.Equal("admin", saved.Rows[1]["CLOSE_RESNO"]);

                // A period covering the whole year lists both rows.
                Ui.Get<DateEdit>(page, "DTP_FROM_DT").EditValue = new DateTime(2005, 1, 1);
                Ui.Get<DateEdit>(page, "DTP_TO_DT").EditValue = new DateTime(2005, 12, 31);
                Ui.Call(page, "BTN_SEARCH_Click", null, EventArgs.Empty);
                var view = Ui.Get<GridView>(page, "gridView");
                var mine = Enumerable.Range(0, view.RowCount).Where(h => (string)view.GetRowCellValue(h, "REMARK_DC") == note).ToList();
                // The grid shows YYYYMM as the first day of the month, newest month first.
                Assert.Equal(new[] { new DateTime(2005, 4, 1), new DateTime(2005, 3, 1) }, mine.Select(h => (DateTime)view.GetRowCellValue(h, "YYYYMM")));

                // Ticks the older month, the second of the two rows.
                view.SetRowCellValue(mine[1], "CHK", 1);
                Ui.Call(page, "BTN_DELETE_Click", null, EventArgs.Empty);
                // Delete asks under caption 삭제확인 and, answered Yes, removes only the ticked month
                // from both the table and the grid.
                Assert.StartsWith("삭제확인:", asked.Last());
                Assert.Equal(new[] { "200504" }, Mine().AsEnumerable().Select(r => (string)r["YYYYMM"]));
                Assert.Single(Enumerable.Range(0, view.RowCount), h => (string)view.GetRowCellValue(h, "REMARK_DC") == note);
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); OfficeTests.Exec($"DELETE FROM iMCSINFDB.dbo.AS_MONTH_CLOSE WHERE REMARK_DC = '{note}'"); }
        });
    }

    /// <summary>Shared by the two analysis pages: a product group (ITEMGRPS) of the test's own, and the combined workbook saved
    /// through the save dialog.</summary>
    static class Analysis
    {
        /// <summary>
        /// Lists a product group under ITEMGRPS and adds a model item MD plus the group; Receipts
        /// uses that model.
        /// </summary>
        internal static string Group(string head)
        {
            SettlementTests.Login();
            string g = head + OfficeTests.Key();
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_CODE (G_CD, DISP_SQ, L_CD, M_CD, S_CD, SS_CD, KEY_CD, REMARK_DC) VALUES ('ITEMGRPS', 999, '{g}', '', '', '', '', '')");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_ITEM (ITEM_CD, ITEM_NM, ITEM_DC, UNIT_DC, ACCT_FG) VALUES ('MD{g}', '모델{g}', '', 'EA', '제품')");
            return g;
        }

        /// <summary>
        /// Also removes the PA-prefixed part that PartAnalysisTests.Part adds; where no such part
        /// exists, the delete removes nothing.
        /// </summary>
        internal static void Drop(string g) { SettlementTests.DropCodes(g); OfficeTests.Exec($"DELETE FROM iMCSINFDB.dbo.AS_BASE_ITEM WHERE ITEM_CD IN ('MD{g}', 'PA{g}')"); }

        /// <summary>Picks the test's own row in a look-up, then presses its clear button.</summary>
        internal static void PickAndClear(XtraUserControl page, string name, string value)
        {
            var lookup = Ui.Get<LookUpEdit>(page, name);
            // Sets ItemIndex to value's row in the look-up's DataTable, so EditValue becomes that
            // ITEM_CD.
            lookup.ItemIndex = ((DataTable)lookup.Properties.DataSource).AsEnumerable().ToList().FindIndex(r => (string)r["ITEM_CD"] == value);
            Assert.Equal(value, lookup.EditValue);
            // The Delete-kind button clears the value.
            lookup.PerformClick(lookup.Properties.Buttons.First(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete));
            Assert.Null(lookup.EditValue);
        }

        /// <summary>Two closed treatments of the group, done on the 10th of this month, each with a part line.</summary>
        internal static string[] Receipts(string g, string item)
        {
            // Receipt numbers are A1 and A2 followed by the group.
            var nbs = new[] { "A1" + g, "A2" + g };
            for (int i = 0; i < 2; i++)
            {
                // Both receipts are paid, of model MD plus the group, of type 사업자A, and charged to
                // D001. Their treatments are confirmed (CLOSE_YN 1), have symptom 전원불량, and keep
                // Receipt's default date of the 10th.
                SettlementTests.Receipt(nbs[i], new Dictionary<string, string> { ["ITEMGRP_CD"] = $"'{g}'", ["ITEM_CD"] = $"'MD{g}'", ["YUMUSANG_CD"] = "'유상'", ["TYPE_S_CD"] = "'사업자A'", ["CHARGE_DEPT_CD"] = "'D001'" },
                    new Dictionary<string, string> { ["CLOSE_YN"] = "1", ["SYMPTOM_M_CD"] = "'전원불량'" });
                // Part quantities are i + 2, that is 2 and 3, so the group uses 5 parts in all.
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP_TREAT_ITEM (RCP_NB, TREAT_NB, ITEM_CD, ITEM_QT, YUMUSANG_DC, REMARK_DC) VALUES ('{nbs[i]}', 'T{nbs[i]}', '{item}', {i + 2}, '유상', '')");
            }
            return nbs;
        }

        /// <summary>Runs the page's Excel button, naming the file in the save dialog and declining to open it; returns the workbook's
        /// sheets as name and used texts.</summary>
        internal static List<(string name, List<string> texts)> Excel(Action export)
        {
            // The workbook goes to a temp file named with a fresh key, not to Downloads.
            string target = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "analysis" + OfficeTests.Key() + ".xlsx");
            var asked = new List<string>();
            Ui.OnDialog = f =>
            {
                try
                {
                    // A form other than the save dialog's DialogForm is a message: its text is
                    // recorded and the form is closed.
                    if (f.GetType().Name != "DialogForm") { asked.Add(Ui.Get<string>(f, "msgbox_text")); f.Close(); return true; }
                    // The DialogForm's owner is the save dialog. The target path goes into its
                    // file name box, and its save button is pressed.
                    var save = Ui.Get<CommonDialog>(f, "owner");
                    Ui.Get<ComboBox>(save, "fileNameComboBox").Text = target;
                    Ui.Get<Button>(save, "openSaveButton").PerformClick();
                }
                catch (Exception e) { asked.Add(f.GetType().Name + " " + e); f.Close(); }
                return true;
            };
            // The question whether to open the file is answered No.
            XtraMessageBox.Answer = (text, caption) => { asked.Add(text); return DialogResult.No; };
            var downloads = KnownFolders.GetPath(KnownFolder.Downloads);
            var before = System.IO.Directory.GetFiles(downloads);
            try
            {
                export();
                // The only question asked is whether to open the file.
                Assert.Equal(new[] { "엑셀 파일이 생성되었습니다. 파일을 여시겠습니까?" }, asked);
                // Nothing new lands in Downloads, since the path came from the dialog.
                Assert.Empty(System.IO.Directory.GetFiles(downloads).Except(before));
                using (var wb = new ClosedXML.Excel.XLWorkbook(target))
                    return wb.Worksheets.Select(w => (w.Name, w.CellsUsed().Select(c => c.GetString()).ToList())).ToList();
            }
            finally { Ui.OnDialog = f => false; XtraMessageBox.Answer = null; System.IO.File.Delete(target); }
        }

        internal static void Tick(XtraUserControl page, string combo, string value)
        {
            // Checks that the value is one of the combo's items before setting it, so a missing
            // group fails here rather than matching nothing.
            var c = Ui.Get<CheckedComboBoxEdit>(page, combo);
            Assert.Contains(c.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>(), i => (string)i.Value == value);
            c.EditValue = value;
        }
    }

    /// <summary>Treatment analysis (AS_MAINTREAT_ANALYZE): its filters, workbook and clear; the charts are OfficeTests'.</summary>
    public class TreatAnalysisTests
    {
        /// <summary>
        /// True once the grid's DataTable has n rows, all of group g.
        /// </summary>
        static bool Shows(XtraUserControl page, string g, int n) => Ui.Get<DevExpress.XtraGrid.GridControl>(page, "GRID").DataSource is DataTable t
            && t.Rows.Count == n && t.AsEnumerable().All(r => r["ITEMGRP_CD"] as string == g);

        [Fact]
        public void ProductGroupTicked_ReloadsWithThatGroupOnly() => Ui.Run(() =>
        {
            string g = Analysis.Group("TA");
            Analysis.Receipts(g, "P0002");
            var page = OfficeTests.Open<AS_MAINTREAT_ANALYZE>(out var host);
            try
            {
                // Ticking the group reloads the grid by itself; no search button is pressed.
                Analysis.Tick(page, "CK_ITEMGRP", g);
                Assert.True(Ui.PumpUntil(() => Shows(page, g, 2)), "the page did not reload with the group");
                // The count label reads "2 건" for the two receipts.
                Assert.Equal("2 건", Ui.Get<TextEdit>(page, "TXT_COUNT").Text);
            }
            finally { host.Dispose(); Analysis.Drop(g); }
        });

        [Fact]
        public void Excel_SavesEveryChartAndTheRowsAsSheetsOfOneWorkbook() => Ui.Run(() =>
        {
            string g = Analysis.Group("TX");
            var nbs = Analysis.Receipts(g, "P0002");
            var page = OfficeTests.Open<AS_MAINTREAT_ANALYZE>(out var host);
            try
            {
                Analysis.Tick(page, "CK_ITEMGRP", g);
                Assert.True(Ui.PumpUntil(() => Shows(page, g, 2)));
                var sheets = Analysis.Excel(() => Ui.Call(page, "BTN_EXCEL_Click", null, EventArgs.Empty));
                Assert.Equal(new[] { "월간 현황", "유무상 현황", "제품군별 현황", "모델별 현황", "원인별 현황(중분류)", "사업자별 현황", "처리부서별 현황", "상세 데이터" }, sheets.Select(x => x.name));
                // Sheet 3 (by product group) names the group, sheet 5 (by cause) the symptom, and
                // sheet 8 (details) both receipt numbers.
                Assert.Contains(g, sheets[2].texts);
                Assert.Contains("전원불량", sheets[4].texts);
                Assert.Equal(nbs, sheets[7].texts.Where(t => nbs.Contains(t)).OrderBy(t => t));
            }
            finally { host.Dispose(); Analysis.Drop(g); }
        });

        [Fact]
        public void Clear_EmptiesTheFiltersAndReloadsEveryGroup() => Ui.Run(() =>
        {
            string g = Analysis.Group("TC");
            Analysis.Receipts(g, "P0002");
            var page = OfficeTests.Open<AS_MAINTREAT_ANALYZE>(out var host);
            try
            {
                Analysis.Tick(page, "CK_ITEMGRP", g);
                Assert.True(Ui.PumpUntil(() => Shows(page, g, 2)));
                // The end-date filter is changed so the clear can be seen resetting it.
                Ui.Get<DateEdit>(page, "DTP_END_FROM").EditValue = new DateTime(2020, 1, 1);
                Ui.Call(page, "BTN_CLEAR_Click", null, EventArgs.Empty);
                Assert.Equal("", $"{Ui.Get<CheckedComboBoxEdit>(page, "CK_ITEMGRP").EditValue}");
                // Clear resets DTP_END_FROM to the first of the current month.
                Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), Ui.Get<DateEdit>(page, "DTP_END_FROM").DateTime);
                // The reload brings other groups' rows back, while this group still has its two.
                Assert.True(Ui.PumpUntil(() => Ui.Get<DevExpress.XtraGrid.GridControl>(page, "GRID").DataSource is DataTable t && t.AsEnumerable().Any(r => r["ITEMGRP_CD"] as string != g)
                    && t.AsEnumerable().Count(r => r["ITEMGRP_CD"] as string == g) == 2), "the page did not reload every group");
            }
            finally { host.Dispose(); Analysis.Drop(g); }
        });
    }

    /// <summary>Parts-usage analysis (AS_MPART_ANALYZE): part quantities by month, material group and product group, its workbook and
    /// clear; the legend button is StandinFixTests'.</summary>
    public class PartAnalysisTests
    {
        /// <summary>
        /// A raw-material item, PA plus the group, in material group MG plus the group;
        /// Analysis.Drop deletes it.
        /// </summary>
        static string Part(string g)
        {
            string item = "PA" + g;
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_ITEM (ITEM_CD, ITEM_NM, ITEM_DC, UNIT_DC, ACCT_FG, ITEMGRP_S_CD) VALUES ('{item}', '부품{g}', '', 'EA', '원자재', 'MG{g}')");
            return item;
        }

        static bool Shows(XtraUserControl page, int n) => Ui.Get<DevExpress.XtraGrid.GridControl>(page, "GRID").DataSource is DataTable t && t.Rows.Count == n;


        [Fact]
        public void ProductGroupTicked_ChartsThePartQuantities() => Ui.Run(() =>
        {
            string g = Analysis.Group("PQ");
            var nbs = Analysis.Receipts(g, Part(g));
            var page = OfficeTests.Open<AS_MPART_ANALYZE>(out var host);
            try
            {
                Analysis.Tick(page, "CK_ITEMGRP", g);
                // The month argument in yyyy/MM, the form used by the monthly chart's points.
                var month = DateTime.Today.ToString("yyyy/MM");
                var byGroup = Ui.Get<DevExpress.XtraCharts.ChartControl>(page, "CT_ITEMGRP");
                // Waits for the two rows and for a series named after the group.
                Assert.True(Ui.PumpUntil(() => Shows(page, 2) && byGroup.Series[g] != null), "the page did not reload with the group");
                var rows = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(page, "GRID").DataSource;
                Assert.Equal(nbs, rows.AsEnumerable().Select(r => (string)r["RCP_NB"]).OrderBy(x => x));
                // Parts 2 + 3 = 5, shown as "5 개" and summed to 5 in the monthly, product-group
                // and material-group charts.
                Assert.Equal("5 개", Ui.Get<TextEdit>(page, "LBL_COUNT").Text);
                Assert.Equal(5, Ui.Get<DevExpress.XtraCharts.ChartControl>(page, "CT_MONTH").Series[0].Points.Single(p => p.Argument == month).Values[0]);
                Assert.Equal(5, byGroup.Series[g].Points.Sum(p => p.Values[0]));
                Assert.Equal(5, Ui.Get<DevExpress.XtraCharts.ChartControl>(page, "CT_MGRP").Series["MG" + g].Points.Sum(p => p.Values[0]));
            }
            finally { host.Dispose(); Analysis.Drop(g); }
        });

        [Fact]
        public void Excel_SavesEveryChartAndTheRowsAsSheetsOfOneWorkbook() => Ui.Run(() =>
        {
            string g = Analysis.Group("PX");
            var nbs = Analysis.Receipts(g, Part(g));
            var page = OfficeTests.Open<AS_MPART_ANALYZE>(out var host);
            try
            {
                Analysis.Tick(page, "CK_ITEMGRP", g);
                Assert.True(Ui.PumpUntil(() => Shows(page, 2) && Ui.Get<DevExpress.XtraCharts.ChartControl>(page, "CT_ITEMGRP").Series[g] != null));
                // The export runs through TO_EXCEL.
                var sheets = Analysis.Excel(() => Ui.Call(page, "TO_EXCEL"));
                Assert.Equal(new[] { "월간 현황", "자재 품목군별 현황", "제품군별 현황", "모델별 현황", "유무상 현황", "사업자별 현황", "처리부서별 현황", "상세 데이터" }, sheets.Select(x => x.name));
                // Sheet 2 names the material group, sheet 3 the product group, and sheet 8 both
                // receipt numbers.
                Assert.Contains("MG" + g, sheets[1].texts);
                Assert.Contains(g, sheets[2].texts);
                Assert.Equal(nbs, sheets[7].texts.Where(t => nbs.Contains(t)).OrderBy(t => t));
            }
            finally { host.Dispose(); Analysis.Drop(g); }
        });

        [Fact]
        public void ClearAndTheLookupsClearButtons_EmptyTheFilters() => Ui.Run(() =>
        {
            string g = Analysis.Group("PC");
            Analysis.Receipts(g, Part(g));
            var page = OfficeTests.Open<AS_MPART_ANALYZE>(out var host);
            try
            {
                // Both look-ups list this data's model and part; each is picked and then cleared.
                Analysis.PickAndClear(page, "CBO_MODEL", "MD" + g);
                Analysis.PickAndClear(page, "CBO_ITEM", "PA" + g);
                Analysis.Tick(page, "CK_ITEMGRP", g);
                Assert.True(Ui.PumpUntil(() => Shows(page, 2)));
                // The part filter is set again so DATA_RESET can be seen clearing it.
                Ui.Get<LookUpEdit>(page, "CBO_ITEM").EditValue = "PA" + g;
                Ui.Call(page, "DATA_RESET");
                Assert.Equal("", $"{Ui.Get<CheckedComboBoxEdit>(page, "CK_ITEMGRP").EditValue}");
                Assert.Null(Ui.Get<LookUpEdit>(page, "CBO_ITEM").EditValue);
                // After the reset, other groups' rows return alongside this group's two.
                Assert.True(Ui.PumpUntil(() => Ui.Get<DevExpress.XtraGrid.GridControl>(page, "GRID").DataSource is DataTable t && t.AsEnumerable().Count(r => r["ITEMGRP_CD"] as string == g) == 2 && t.Rows.Count > 2));
            }
            finally { host.Dispose(); Analysis.Drop(g); }
        });
    }

    /// <summary>The receipt and treatment count pivots (AS_MAINTREATSUM, AS_MAINSTATUSSUM): treatment counts by code, the pivot's
    /// workbook, and clear; AS_MAINSTATUSSUM's search is OfficeTests'.</summary>
    public class CountPivotTests
    {
        /// <summary>Three receipts of today, treated 수리/A, 수리/A and 교환/B.</summary>
        static string Receipts()
        {
            SettlementTests.Login();
            string k = OfficeTests.Key();
            var rcp = new Dictionary<string, string> { ["RCP_DT"] = $"'{DateTime.Today:yyyyMMdd}'", ["ITEMGRP_CD"] = $"'CP{k}'", ["ITEM_CD"] = $"'I{k}'", ["STATUS_CD"] = "'접수'" };
            // The treatments are 수리/A twice and 교환/B once.
            foreach (var (n, fg, cd) in new[] { (1, "수리", "A"), (2, "수리", "A"), (3, "교환", "B") })
                SettlementTests.Receipt($"N{n}{k}", rcp, new Dictionary<string, string> { ["TREAT_FG1"] = $"'{fg}'", ["TREAT_S_CD"] = $"'{cd}'" });
            return k;
        }

        /// <summary>
        /// Each row of the pivot's inner grid as cell texts; Convert.ToString turns a null cell
        /// into "".
        /// </summary>
        static List<string[]> Shown(XtraUserControl page, string pivot) => Ui.Get<DataGridView>(Ui.Get<DevExpress.XtraPivotGrid.PivotGridControl>(page, pivot), "grid").Rows.Cast<DataGridViewRow>()
            .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToList();

        [Fact]
        public void TreatSum_CountsTheTreatmentsByCode() => Ui.Run(() =>
        {
            string k = Receipts();
            var page = OfficeTests.Open<AS_MAINTREATSUM>(out var host);
            try
            {
                Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text = k;
                Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
                var shown = Shown(page, "pivotGridControl1");
                // After three leading columns, the header row has 교환 before 수리 and then 총합계, and
                // the second row has the codes B then A.
                Assert.Equal(new[] { "교환", "수리", "총합계" }, shown[0].Skip(3));
                Assert.Equal(new[] { "B", "A" }, shown[1].Skip(3).Take(2));
                // The group's row: group, item, an empty third cell, then 1 for 교환/B, 2 for 수리/A
                // and a total of 3.
                Assert.Equal(new[] { "CP" + k, "I" + k, "", "1", "2", "3" }, shown.Single(r => r[0] == "CP" + k));
            }
            finally { host.Dispose(); }
        });

        [Fact]
        public void PivotExcel_WritesTheCrossTabToDownloads() => Ui.Run(() =>
        {
            string k = Receipts();
            var page = OfficeTests.Open<AS_MAINTREATSUM>(out var host);
            var dir = KnownFolders.GetPath(KnownFolder.Downloads);
            var before = System.IO.Directory.GetFiles(dir, "조치 내역 집계_*.xlsx");
            try
            {
                Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text = k;
                Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
                // A Win32Exception from the call is accepted; any other exception fails the test
                // with its text.
                var opened = Record.Exception(() => Ui.Call(page, "TO_EXCEL"));
                Assert.True(opened == null || opened is System.ComponentModel.Win32Exception, opened?.ToString());
                // Exactly one new workbook appeared.
                var file = System.IO.Directory.GetFiles(dir, "조치 내역 집계_*.xlsx").Except(before).Single();
                using (var wb = new ClosedXML.Excel.XLWorkbook(file))
                {
                    var ws = wb.Worksheet(1);
                    Assert.Equal("조치 내역 집계 리스트", ws.Name);
                    var row = ws.CellsUsed(c => c.GetString() == "CP" + k).Single().WorksheetRow();
                    // The written row has the group, the item and 1, 2, 3; the empty cell is
                    // skipped by CellsUsed.
                    Assert.Equal(new[] { "CP" + k, "I" + k, "1", "2", "3" }, row.CellsUsed().Select(c => c.GetString()));
                    // The next row ends with 3, the three treatments counted together.
                    Assert.Equal(3, ws.Row(row.RowNumber() + 1).CellsUsed().Last().GetDouble());
                }
                System.IO.File.Delete(file);
            }
            finally { host.Dispose(); }
        });

        [Theory]
        [InlineData(typeof(AS_MAINTREATSUM), "pivotGridControl1")]
        [InlineData(typeof(AS_MAINSTATUSSUM), "P_GRID")]
        public void Clear_EmptiesTheSearchAndCountsTodaysReceipts(Type type, string pivot) => Ui.Run(() =>
        {
            string k = Receipts();
            // Opened by type name under UX_ASCOSTEL, once for each InlineData row.
            var page = ServerTests.OpenPage("UX_ASCOSTEL." + type.Name, out var host);
            try
            {
                // An old period and a search text that matches nothing keep the receipts out.
                Ui.Get<DateEdit>(page, "DTP_FROM_DT").EditValue = new DateTime(2020, 1, 1);
                Ui.Get<DateEdit>(page, "DTP_TO_DT").EditValue = new DateTime(2020, 1, 2);
                Ui.Get<TextEdit>(page, "TX_SEARCH").Text = "nothing";
                Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
                Assert.DoesNotContain(Shown(page, pivot), r => r[0] == "CP" + k);
                // Clear empties the text, starts the period today and reloads, which brings the
                // group's row back.
                Ui.Call(page, "BTN_CLEAR_Click", null, EventArgs.Empty);
                Assert.Equal("", Ui.Get<TextEdit>(page, "TX_SEARCH").Text);
                Assert.Equal(DateTime.Today, Ui.Get<DateEdit>(page, "DTP_FROM_DT").DateTime);
                Assert.Contains(Shown(page, pivot), r => r[0] == "CP" + k);
            }
            finally { host.Dispose(); }
        });
    }
}
