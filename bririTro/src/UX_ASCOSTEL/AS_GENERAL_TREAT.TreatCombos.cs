/*
 * Runs the cascading lookup combos, treatment pricing and full-size photo download for one part of
 * the treatment screen. The cause and treatment combos are filled from rows of the shared code
 * table dtAllCode, filtered by G_CD and by the current record's ITEMGRP_CD in currentDataRow.
 * Picking a treatment type rebinds the matching code combo, and changing that code fetches a unit
 * price into the paired amount box. Each price-related change ends in SET_ALL_PRICE_CALCULATE or
 * PART_PRICE_SUM_CALC so the totals are recomputed. Handlers that check isFirstCheck do nothing
 * while it is set.
 */
using Google.Apis.Auth.OAuth2;
using Google.Apis.Download;
using Google.Apis.Drive.v3;
using Google.Apis.Drive.v3.Data;
using Google.Apis.Services;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_GENERAL_TREAT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Downloads one Drive file by id and returns it as an image. It returns null when the
        /// token cannot be obtained, the download does not complete or decoding fails, so callers
        /// must handle null.
        /// </summary>
        private async Task<System.Drawing.Image> DownloadFullSizeImageAsync(string fileId)
        {
            try
            {
                string token_data = this.GetCodeFromServer();
                // A null token, an empty token, or any text containing "Error" counts as a failed
                // token. The thrown exception is caught below and turns into a null result.
                if (token_data == null || token_data.Contains("Error") || token_data.Length <= 0)
                {
                    throw new Exception("액세스 토큰을 가져오지 못했습니다.");
                }
                else
                {
                    // The server-supplied access token is wrapped directly as a credential with
                    // full Drive and per-file Drive scopes.
                    GoogleCredential xCred = GoogleCredential.FromAccessToken(token_data, null).CreateScoped(new string[]
                    {
                            DriveService.Scope.Drive,
                            DriveService.Scope.DriveFile
                    });

                    var service = new DriveService(new BaseClientService.Initializer()
                    {
                        HttpClientInitializer = xCred
                    });

                    var request = service.Files.Get(fileId);
                    // Without this flag, files that live in shared drives are not found by
                    // Files.Get.
                    request.SupportsAllDrives = true;

                    using (var stream = new MemoryStream())
                    {
                        // The file content is buffered fully in memory before it is decoded.
                        var progress = await request.DownloadAsync(stream);
                        if (progress.Status == Google.Apis.Download.DownloadStatus.Completed)
                        {
                            // The download leaves the stream positioned at its end, so it must be
                            // rewound before decoding or the decode fails.
                            stream.Position = 0;

                            // An image from Image.FromStream needs its stream to stay open.
                            // Copying it into a new Bitmap lets both the stream and temp be
                            // disposed while the returned copy stays usable.
                            using (var temp = System.Drawing.Image.FromStream(stream))
                            {
                                // FixImageOrientation runs on temp before the copy, so the
                                // returned bitmap carries whatever it changed.
                                FixImageOrientation(temp);

                                // 화면 표시용 안전 사본 생성
                                return new System.Drawing.Bitmap(temp);
                            }
                        }
                        // A status other than Completed, such as Failed, yields null without
                        // logging.
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the token check above, is only written to debug output.
                System.Diagnostics.Debug.WriteLine($"원본 이미지 다운로드 실패: {fileId}, {ex.Message}");
                return null;
            }
        }

        private void TCBO_PHOTO_FG_EditValueChanged(object sender, EventArgs e)
        {
            // Ignored while isFirstCheck is set. Otherwise the photo list is reloaded for the
            // receipt number in TTX_RCP_NB.
            if (isFirstCheck) return;
            DATA_REFLASH_PHOTO(TTX_RCP_NB.Text);
        }

        //원인 콤보데이터 원인(중)
        //이건 중복제거인데.. 비효율적
        private void DATA_FIND_CAUSE_M_COMBOONLY(string paramITEMGRP_CD)
        {
            DataTable dataTable = new DataTable();
            dataTable.Clear();
            // CopyToDataTable throws on an empty sequence, so the copy is only attempted when at
            // least one CAUSE row matches the item group.
            if (dtAllCode.AsEnumerable().Where((DataRow w) => w.Field<string>("G_CD") == "CAUSE" && w.Field<string>("L_CD") == paramITEMGRP_CD).Count() > 0)
            {
                dataTable = (from w in dtAllCode.AsEnumerable()
                                   where w.Field<string>("G_CD") == "CAUSE" && w.Field<string>("L_CD") == paramITEMGRP_CD
                                   orderby w.Field<int>("DISP_SQ")
                                   select w).CopyToDataTable();
            }
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                // Grouping by M_CD yields each value once, in order of first appearance within the
                // DISP_SQ order. For example, rows A(1), B(2), A(3) give A, B.
                IEnumerable<string> causeList = from r in dataTable.AsEnumerable()
                                                group r by r.Field<string>("M_CD") into g
                                                select g.Key;
                List<CBO_TYPE> CBO_CAUSE_LIST = new List<CBO_TYPE>();
                // The placeholder with an empty Value comes first, so selecting it counts as no
                // selection in TCBO_SYMPTOM_M_CD_EditValueChanged.
                CBO_CAUSE_LIST.Add(new CBO_TYPE { Value = "", Text = "원인(중) 선택" });
                foreach(var oitem in causeList)
                {
                    CBO_CAUSE_LIST.Add(new CBO_TYPE { Value = oitem, Text = oitem });
                }
                // When nothing matches, this line is not reached and the combo keeps whatever list
                // it had before.
                TCBO_SYMPTOM_M_CD.Properties.DataSource = CBO_CAUSE_LIST;
            }
        }

        //원인콤보데이터 원인(소)
        //이건 중복제거인데.. 비효율적
        private void DATA_FIND_CAUSE_S_COMBOONLY(string paramITEMGRP_CD, string paramCAUSE_M_CD)
        {
            DataTable dataTable = new DataTable();
            dataTable.Clear();
            // Same guard as the medium-cause lookup, with the selected M_CD added to the filter.
            if (dtAllCode.AsEnumerable().Where((DataRow w) => w.Field<string>("G_CD") == "CAUSE" && w.Field<string>("L_CD") == paramITEMGRP_CD && w.Field<string>("M_CD") == paramCAUSE_M_CD).Count() > 0)
            {
                dataTable = (from w in dtAllCode.AsEnumerable()
                             where w.Field<string>("G_CD") == "CAUSE" && w.Field<string>("L_CD") == paramITEMGRP_CD && w.Field<string>("M_CD") == paramCAUSE_M_CD
                             orderby w.Field<int>("DISP_SQ")
                             select w).CopyToDataTable();
            }
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                // Distinct S_CD values under the chosen M_CD, ordered by their first DISP_SQ.
                IEnumerable<string> causeList = from r in dataTable.AsEnumerable()
                                                group r by r.Field<string>("S_CD") into g
                                                select g.Key;
                List<CBO_TYPE> CBO_CAUSE_LIST = new List<CBO_TYPE>();
                CBO_CAUSE_LIST.Add(new CBO_TYPE { Value = "", Text = "원인(소) 선택" });
                foreach (var oitem in causeList)
                {
                    CBO_CAUSE_LIST.Add(new CBO_TYPE { Value = oitem, Text = oitem });
                }
                TCBO_SYMPTOM_S_CD.Properties.DataSource = CBO_CAUSE_LIST;
            }
            else
            {
            }
        }

        //조치내역 (유형1,2,3) 조치 combo
        //이건 중복제거인데.. 비효율적
        private void DATA_FIND_TREAT_COMBOONLY(string paramITEMGRP_CD)
        {
            // Each of the three slots gets its own list instance, even though the contents are
            // identical.
            List<CBO_TYPE> CBO_TREATFG1_LIST = new List<CBO_TYPE>();
            List<CBO_TYPE> CBO_TREATFG2_LIST = new List<CBO_TYPE>();
            List<CBO_TYPE> CBO_TREATFG3_LIST = new List<CBO_TYPE>();

            CBO_TREATFG1_LIST.Add(new CBO_TYPE { Value = "", Text = "" });
            CBO_TREATFG2_LIST.Add(new CBO_TYPE { Value = "", Text = "" });
            CBO_TREATFG3_LIST.Add(new CBO_TYPE { Value = "", Text = "" });

            // Matches TREAT rows whose S_CD equals the item group or is empty. Each matching row
            // adds its L_CD once, so an L_CD found in several rows appears that many times.
            foreach (var oitem1 in dtAllCode.AsEnumerable().Where((DataRow w) => w.Field<string>("G_CD") == "TREAT" && (w.Field<string>("S_CD") == paramITEMGRP_CD || w.Field<string>("S_CD") == "")).OrderBy(o => o.Field<int>("DISP_SQ")))
            {
                CBO_TREATFG1_LIST.Add(new CBO_TYPE { Value = oitem1["L_CD"].ToString(), Text = oitem1["L_CD"].ToString() });
                CBO_TREATFG2_LIST.Add(new CBO_TYPE { Value = oitem1["L_CD"].ToString(), Text = oitem1["L_CD"].ToString() });
                CBO_TREATFG3_LIST.Add(new CBO_TYPE { Value = oitem1["L_CD"].ToString(), Text = oitem1["L_CD"].ToString() });
            }

            // The code combos first receive L_CD values here. UpdateTreatCombo later rebinds them
            // with S_CD values once a type is chosen.
            TCBO_TREAT_CD1.Properties.DataSource = CBO_TREATFG1_LIST;
            TCBO_TREAT_CD2.Properties.DataSource = CBO_TREATFG2_LIST;
            TCBO_TREAT_CD3.Properties.DataSource = CBO_TREATFG3_LIST;
        }


        // 증상대분류 변경에 따른 이벤트
        private void TCBO_SYMPTOM_M_CD_EditValueChanged(object sender, EventArgs e)
        {
            // string.Format with "{0}" turns null into "", so an empty placeholder and a null
            // value both take the clearing branch.
            if (TCBO_SYMPTOM_M_CD.EditValue != null && !string.IsNullOrEmpty(string.Format("{0}", TCBO_SYMPTOM_M_CD.EditValue)))
            {
                // Requires currentDataRow to be set, because its ITEMGRP_CD scopes the small-cause
                // lookup.
                DATA_FIND_CAUSE_S_COMBOONLY(currentDataRow["ITEMGRP_CD"].ToString(), string.Format("{0}", TCBO_SYMPTOM_M_CD.EditValue));
            }
            else
            {
                // Both the list and the value are cleared, so no small cause stays selected
                // without a medium cause.
                TCBO_SYMPTOM_S_CD.Properties.DataSource = null;
                TCBO_SYMPTOM_S_CD.EditValue = null;
            }
        }

        private void TCBO_TREAT_FG1_EditValueChanged(object sender, EventArgs e)
        {
            // A non-empty type rebinds code combo 1. An empty type only clears the selected code
            // and leaves its old list in place.
            if (TCBO_TREAT_FG1.EditValue != null && !string.IsNullOrEmpty(string.Format("{0}", TCBO_TREAT_FG1.EditValue)))
            {
                UpdateTreatCombo(TCBO_TREAT_CD1, string.Format("{0}", TCBO_TREAT_FG1.EditValue));
            }
            else
            {
                // Clearing the value raises TCBO_TREAT_CD1_EditValueChanged, which sets amount 1
                // back to "0".
                TCBO_TREAT_CD1.EditValue = null;
            }
        }

        private void TCBO_TREAT_FG2_EditValueChanged(object sender, EventArgs e)
        {
            if (TCBO_TREAT_FG2.EditValue != null && !string.IsNullOrEmpty(string.Format("{0}", TCBO_TREAT_FG2.EditValue)))
            {
                UpdateTreatCombo(TCBO_TREAT_CD2, string.Format("{0}", TCBO_TREAT_FG2.EditValue));
            }
            else
            {
                TCBO_TREAT_CD2.EditValue = null;
            }
        }

        private void TCBO_TREAT_FG3_EditValueChanged(object sender, EventArgs e)
        {
            if (TCBO_TREAT_FG3.EditValue != null && !string.IsNullOrEmpty(string.Format("{0}", TCBO_TREAT_FG3.EditValue)))
            {
                UpdateTreatCombo(TCBO_TREAT_CD3, string.Format("{0}", TCBO_TREAT_FG3.EditValue));
            }
            else
            {
                TCBO_TREAT_CD3.EditValue = null;
            }
        }
        /// <summary>
        /// Rebinds one code combo with the S_CD values of TREAT rows matching the item group
        /// (L_CD), the chosen type (M_CD) and KEY_CD "Y", ordered by DISP_SQ and headed by an empty
        /// entry.
        /// </summary>
        private void UpdateTreatCombo(DevExpress.XtraEditors.LookUpEdit targetCombo, string treatFg)
        {
            List<CBO_TYPE> CBO_TREATFG_LIST = new List<CBO_TYPE>();
            CBO_TREATFG_LIST.Add(new CBO_TYPE { Value = "", Text = "" });

            foreach (var oitem in dtAllCode.AsEnumerable()
                .Where(w => w.Field<string>("G_CD") == "TREAT" &&
                          w.Field<string>("L_CD") == currentDataRow["ITEMGRP_CD"].ToString() &&
                          w.Field<string>("M_CD") == treatFg &&
                          w.Field<string>("KEY_CD") == "Y")
                .OrderBy(o => o.Field<int>("DISP_SQ")))
            {
                CBO_TREATFG_LIST.Add(new CBO_TYPE { Value = oitem["S_CD"].ToString(), Text = oitem["S_CD"].ToString() });
            }

            targetCombo.Properties.DataSource = CBO_TREATFG_LIST;
        }


        //특별유무상 조회 버튼 이벤트
        private async void TCBO_YUSANG_SPECIAL_EditValueChanged(object sender, EventArgs e)
        {
            NIGHT_SURCHARGE_HIDDEN();

            // The discount box is editable only for the "특별유상" choice and locked for every other
            // value, including null.
            if (string.Format("{0}", TCBO_YUSANG_SPECIAL.EditValue) == "특별유상")
            {
                TTX_CHUNG_AM3_DISCOUNT.ReadOnly = false;
            }
            else
            {
                TTX_CHUNG_AM3_DISCOUNT.ReadOnly = true;
            }

            // When treatment items are loaded, every grid row's YUMUSANG_DC is overwritten for the
            // two special values and left as is for any other value. Part sums are then
            // recalculated. With no items, the full recalculation runs instead.
            if (dtWorkSetRCP_TREATITEM != null && dtWorkSetRCP_TREATITEM.Rows.Count > 0)
            {
                string specialYumusang = TCBO_YUSANG_SPECIAL.EditValue?.ToString() ?? "";

                // The loop follows the grid's visible row count, not the row count of the
                // DataTable.
                for (int i = 0; i < itemView.RowCount; i++)
                {
                    if (specialYumusang == "특별무상")
                    {
                        itemView.SetRowCellValue(i, "YUMUSANG_DC", "무상");
                    }
                    else if (specialYumusang == "특별유상")
                    {
                        itemView.SetRowCellValue(i, "YUMUSANG_DC", "유상");
                    }
                }
                await PART_PRICE_SUM_CALC();
            }
            else
            {
                await SET_ALL_PRICE_CALCULATE(false);
            }
        }



        /// <summary>
        /// Each code combo routes to the shared price routine with its slot number (1 to 3).
        /// </summary>
        private void TCBO_TREAT_CD1_EditValueChanged(object sender, EventArgs e)
        {
            CalculateTreatPrice(1);
        }

        private void TCBO_TREAT_CD2_EditValueChanged(object sender, EventArgs e)
        {
            CalculateTreatPrice(2);
        }

        private void TCBO_TREAT_CD3_EditValueChanged(object sender, EventArgs e)
        {
            CalculateTreatPrice(3);
        }

        private async void TCHK_NIGHT_SURCHARGE_YN_CheckedChanged(object sender, EventArgs e)
        {
            if (isFirstCheck) return;

            // The layout row is shown only while the box is checked. Every toggle then
            // recalculates all prices.
            if (TCHK_NIGHT_SURCHARGE_YN.Checked)
            {
                //설명입력행만 펼쳐질 수 있도록 합니다.
                T_NIGHT_SURCHARGE_YNitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                T_NIGHT_SURCHARGE_YNitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            await SET_ALL_PRICE_CALCULATE(false);
        }

        /// <summary>
        /// Looks up a repair price for one treatment slot and writes it into that slot's amount
        /// box, then recalculates totals. Slot numbers outside 1 to 3 return without any change.
        /// </summary>
        private async void CalculateTreatPrice(int treatNumber)
        {
            if (isFirstCheck) return;
            DevExpress.XtraEditors.LookUpEdit treatFgCombo = null;
            DevExpress.XtraEditors.LookUpEdit treatCdCombo = null;
            DevExpress.XtraEditors.TextEdit treatAmText = null;

            switch (treatNumber)
            {
                case 1:
                    treatFgCombo = TCBO_TREAT_FG1;
                    treatCdCombo = TCBO_TREAT_CD1;
                    treatAmText = TTX_TREAT_AM1;
                    break;
                case 2:
                    treatFgCombo = TCBO_TREAT_FG2;
                    treatCdCombo = TCBO_TREAT_CD2;
                    treatAmText = TTX_TREAT_AM2;
                    break;
                case 3:
                    treatFgCombo = TCBO_TREAT_FG3;
                    treatCdCombo = TCBO_TREAT_CD3;
                    treatAmText = TTX_TREAT_AM3;
                    break;
                default:
                    return;
            }

            string treatFg = treatFgCombo.EditValue?.ToString() ?? "";
            string treatCd = treatCdCombo.EditValue?.ToString() ?? "";

            // Both a type and a code are needed before asking for a price. Otherwise the slot
            // amount is reset to "0" and totals are still recalculated.
            if (string.IsNullOrEmpty(treatFg) || string.IsNullOrEmpty(treatCd))
            {
                treatAmText.Text = "0";
                await SET_ALL_PRICE_CALCULATE(false);
                return;
            }

            RestCall call = new RestCall(userInfo);
            string sTempTYPE_S_CD = "";

            // TYPE_S_CD is sent only when TYPE_M_CD is "운영사업자". For every other type an empty
            // string goes to the price lookup.
            if (currentDataRow["TYPE_M_CD"].ToString() == "운영사업자")
            {
                sTempTYPE_S_CD = currentDataRow["TYPE_S_CD"].ToString();
            }

            var vpricelist = await call.GetCalletoRepairPrice(sTempTYPE_S_CD, $"{currentDataRow["ITEMGRP_CD"]}", treatFg, treatCd);

            if (vpricelist != null && vpricelist.Count() > 0)
            {
                // Only the first returned price row is used.
                var price = vpricelist.First();
                // A PRICE_FG of "포함" shows PRICE_UM unchanged. Any other value multiplies it by
                // 1.1, so 10000 becomes "11,000". Both are rounded to whole numbers with thousands
                // separators.
                if (price.PRICE_FG == "포함")
                {
                    treatAmText.Text = $"{price.PRICE_UM:#,##0}";
                }
                else
                {
                    treatAmText.Text = $"{price.PRICE_UM * 1.1M:#,##0}";
                }
            }
            else
            {
                // No price rows, or a null result, leaves the slot amount at "0".
                treatAmText.Text = "0";
            }

            // The amount is stored as formatted text with separators, so the recalculation must
            // parse values like "11,000".
            await SET_ALL_PRICE_CALCULATE(false);
        }
    }
}
