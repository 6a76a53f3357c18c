using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using bririTro.UX_ASCOSTEL;
using bririTro.UX_ZALTADOR;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    /// <summary>The jobs that run on a database made by db/setup.sh alone: each uses only the seed's codes, users and items.</summary>
    public class SeedTests
    {
        /// <summary>Opens a look-up list as a person does and picks the entry showing <paramref name="text"/>.</summary>
        static void Pick(Control page, string combo, string text)
        {
            var edit = Ui.Get<LookUpEditBase>(page, combo);
            Assert.True((bool)Ui.Call(edit, "QueryOpen"), combo + " did not open");
            var row = edit.Properties.GetDataSourceRowByDisplayValue(text);
            Assert.True(row != null, combo + " does not list " + text);
            Ui.Call(edit, "OnUserSelected", edit.Properties.GetRows().IndexOf(row));
            Application.DoEvents();
        }

        /// <summary>Types a customer and picks the symptom, method, state and charge from the receipt form's lists (the product group, where it
        /// is not read-only; else it came with the item).</summary>
        static void FillReceipt(Control page, string cust, string dept = "본사", string user = "관리자", string group = "EV충전기", string symptom = "충전불량/충전 안 됨")
        {
            if (!Ui.Get<LookUpEdit>(page, "CBO_ITEMGRP_CD").Properties.ReadOnly) Pick(page, "CBO_ITEMGRP_CD", group);
            foreach (var (field, text) in new[] { ("TX_CUST_NM", cust), ("TX_CUST_PHONE1", "010-1234-5678"), ("TX_ADDRESS_DETAIL_DC", "101호"), ("TX_DETAIL_DC", "고장") })
                Ui.Get<TextEdit>(page, field).Text = text;
            foreach (var (combo, text) in new[] { ("CBO_SYMPTOM_M_CD", symptom.Split('/')[0]), ("CBO_SYMPTOM_S_CD", symptom.Split('/')[1]), ("CBO_METHOD_M_CD", "전화"),
                ("CBO_METHOD_S_CD", "고객"), ("CBO_YUMUSANG_CD", "무상"), ("CBO_STATUS_CD", "접수"), ("CBO_CHARGE_DEPT_CD", dept), ("CBO_CHARGE_RESNO", user) })
                Pick(page, combo, text);
        }

        /// <summary>Answers the next modal window of type <typeparamref name="T"/> by focusing its first row and pressing OK.</summary>
        static void PickFirstRow<T>(string view, string ok = "BTN_OK") where T : Form
            => Ui.OnDialog = f =>
            {
                if (!(f is T)) return false;
                Ui.Get<GridView>(f, view).FocusedRowHandle = 0;
                Ui.Get<SimpleButton>(f, ok).PerformClick();
                return true;
            };

        static DataRow Receipt(string cust) => Env.Query($"SELECT ITEMGRP_CD, ITEM_CD, ZIP_CD, SYMPTOM_S_CD, METHOD_L_CD, METHOD_S_CD, CHARGE_RESNO FROM iMCSINFDB.dbo.AS_RCP WHERE CUST_NM = N'{cust}'").Rows.Cast<DataRow>().Single();

        static void Run<T>(Action<T, List<string>> job, string user = Env.UserId) where T : XtraUserControl => Ui.Run(() =>
        {
            Env.Login(user);
            var messages = new List<string>();
            XtraMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.OK; };
            var page = OfficeTests.Open<T>(out var host);
            try { job(page, messages); }
            finally { Ui.OnDialog = f => false; XtraMessageBox.Answer = null; host.Dispose(); }
        });

        [Fact]
        public void Receipt_SavedOnMainsumWithAnItemFromThePopup() => Run<AS_MAINSUM>((page, messages) =>
        {
            string cust = "접수" + OfficeTests.Key();
            Ui.Get<TextEdit>(page, "TX_ZIP_CD").Text = "06236";
            Ui.Get<TextEdit>(page, "TX_ADDRESS_DC").Text = "서울특별시 강남구 테헤란로 123";
            var item = Ui.Get<TextEdit>(page, "TX_ITEM_NM");
            item.Text = "완속";
            PickFirstRow<ZIPITEMPOP>("masterView");
            Ui.Call(page, "TX_ITEM_NM_KeyDown", item, new KeyEventArgs(Keys.Enter));
            FillReceipt(page, cust);
            Ui.Call(page, "BTN_SAVE_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "저장을 완료했습니다." }, messages);
            var row = Receipt(cust);
            Assert.Equal(("EV충전기", "F0001", "충전 안 됨", "EV충전기", "고객"), (row["ITEMGRP_CD"], row["ITEM_CD"], row["SYMPTOM_S_CD"], row["METHOD_L_CD"], row["METHOD_S_CD"]));
        });

        [Fact]
        public void Receipt_SavedOnMainsumNewAtASiteFromThePopup() => Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            string cust = "접수" + OfficeTests.Key();
            Assert.True(Ui.PumpUntil(() => Ui.Get<LookUpEdit>(page, "CBO_ITEMGRP_CD").Properties.DataSource != null));
            var address = Ui.Get<TextEdit>(page, "TX_ADDRESS_DC");
            address.Text = "테헤란";
            PickFirstRow<ZIPADDRESSITEMPOP>("masterView");
            Ui.Call(page, "TX_ADDRESS_DC_KeyDown", address, new KeyEventArgs(Keys.Enter));
            FillReceipt(page, cust);
            Ui.Call(page, "BTN_SAVE_Click", null, EventArgs.Empty);
            Assert.True(Ui.PumpUntil(() => messages.Count > 0), "no message after saving");
            Assert.Equal("저장을 완료했습니다.", messages[0]);
            var row = Receipt(cust);
            Assert.Equal(("EV충전기", "F0001", "06236", "충전 안 됨", "고객"), (row["ITEMGRP_CD"], row["ITEM_CD"], row["ZIP_CD"], row["SYMPTOM_S_CD"], row["METHOD_S_CD"]));
        });

        [Fact]
        public void Receipt_SavedOnMainsumMultipleAtAnAddressFromThePopup() => Run<AS_MAINSUM_MULTIPLE>((page, messages) =>
        {
            string cust = "접수" + OfficeTests.Key();
            var address = Ui.Get<TextEdit>(page, "TX_ADDRESS_DC");
            address.Text = "테헤란";
            Ui.OnDialog = f =>
            {
                if (f is ZIPADDRESSITEMPOP) Ui.Get<SimpleButton>(f, "BTN_NEW_ADDRESS").PerformClick();
                else if (f is ZIPADDRESSPOP) { Ui.Get<GridView>(f, "masterView").FocusedRowHandle = 0; Ui.Get<SimpleButton>(f, "BTN_OK").PerformClick(); }
                else return false;
                return true;
            };
            Ui.Call(page, "TX_ADDRESS_DC_KeyDown", address, new KeyEventArgs(Keys.Enter));
            Ui.Get<TextEdit>(page, "TX_ITEM_CD").Text = "G0001";
            FillReceipt(page, cust, group: "가전", symptom: "소음/작동 소음");
            Ui.Get<SpinEdit>(page, "SE_COUNT").EditValue = 1;
            Ui.Call(page, "BTN_MULTIPLE_ADD_Click", null, EventArgs.Empty);
            Ui.Call(page, "BTN_SAVE_Click", null, EventArgs.Empty);
            Assert.Equal("저장이 완료되었습니다.", messages.Last());
            var row = Receipt(cust);
            Assert.Equal(("가전", "G0001", "06236", "작동 소음", "B2C"), (row["ITEMGRP_CD"], row["ITEM_CD"], row["ZIP_CD"], row["SYMPTOM_S_CD"], row["METHOD_L_CD"]));
        });
    }
}
