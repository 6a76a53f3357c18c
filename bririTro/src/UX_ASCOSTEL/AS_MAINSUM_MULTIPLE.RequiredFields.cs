/*
 * Static rule tables for required-field checks on this control. Each rule is a tuple of column
 * key, display label and warning message, and REQUIRED_RULES, SHIP_RULES and OPER_RULE all share
 * that shape. SHIP_ITEMGRPS lists item-group names, and PHONE_FIELDS names the two phone columns.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;


namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_MULTIPLE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Five item-group names stored as literal text. Static readonly fixes the array reference,
        /// but its elements can still be reassigned at run time.
        /// </summary>
        private static readonly string[] SHIP_ITEMGRPS =
            { "급속충전기", "중속충전기", "완속충전기", "버스충전기", "서버PC" };

        /// <summary>
        /// Eighteen entries. The first element must spell a column key exactly, the second is the
        /// label shown to the user, and the third is the full warning text.
        /// </summary>
        static readonly (string col, string lbl, string msg)[] REQUIRED_RULES = new[]
            {
            ("CUST_NM",          "고객명",        "고객명을 입력하세요."),
            ("CUST_PHONE1",      "대표번호",       "대표번호를 입력하세요."),
            ("ZIP_CD",           "우편번호",       "우편번호를 입력하세요."),
            ("ADDRESS_DC",       "주소",          "주소를 입력하세요."),
            ("ADDRESS_DETAIL_DC","상세주소",       "상세주소를 입력하세요."),
            ("ITEM_CD",          "품목코드",       "품목코드를 입력하세요."),
            ("ITEMGRP_CD",       "제품군",        "제품군을 입력하세요."),
            ("SYMPTOM_M_CD",     "증상(중)",      "증상(중)을 입력하세요."),
            ("SYMPTOM_S_CD",     "증상(소)",      "증상(소)을 입력하세요."),
            ("METHOD_L_CD",      "접수방법(대)",   "접수방법(대)을 입력하세요."),
            ("METHOD_M_CD",      "접수방법(중)",   "접수방법(중)을 입력하세요."),
            ("METHOD_S_CD",      "접수방법(소)",   "접수방법(소)을 입력하세요."),
            ("YUMUSANG_CD",      "유무상구분",     "유무상구분을 입력하세요."),
            ("STATUS_CD",        "접수상태",       "접수상태를 입력하세요."),
            ("TYPE_L_CD",        "납품처(대)",     "납품처를 입력하세요."),
            ("DETAIL_DC",        "접수내역",       "접수내역을 입력하세요."),
            ("CHARGE_DEPT_CD",   "담당부서",       "담당부서를 입력하세요."),
            ("CHARGE_RESNO",     "담당자",        "담당을 입력하세요."),
            };

        /// <summary>
        /// Two extra rules with the same tuple shape, covering the middle and small
        /// delivery-destination levels.
        /// </summary>
        static readonly (string col, string lbl, string msg)[] SHIP_RULES = new[]
            {
            ("TYPE_M_CD",  "납품처(중)", "납품처(중)을 입력하세요."),
            ("TYPE_S_CD",  "납품처(소)", "납품처(소)를 입력하세요."),
            };

        /// <summary>
        /// A single tuple rather than an array, so it is checked on its own rather than looped over
        /// with the other rules.
        /// </summary>
        static readonly (string col, string lbl, string msg) OPER_RULE =
            ("OPER_YUMUSANG", "운영사업자 유/무상",
             "운영사업자일 경우는 운영사업자 유/무상 구분을 반드시 입력해주세요.");

        /// <summary>
        /// Only the representative and second phone columns are listed.
        /// </summary>
        static readonly string[] PHONE_FIELDS = { "CUST_PHONE1", "CUST_PHONE2" };
    }
}
