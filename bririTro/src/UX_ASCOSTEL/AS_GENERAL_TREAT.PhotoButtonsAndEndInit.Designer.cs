namespace bririTro.UX_ASCOSTEL
{
    partial class AS_GENERAL_TREAT
    {
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_GENERAL_TREAT));
            this.BTN_PHOTO_ADD.Text = "사진 추가";
            this.BTN_PHOTO_ADD.Click += new System.EventHandler(this.BTN_PHOTO_ADD_Click);
            this.BTN_PHOTO_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PHOTO_DELETE.ImageOptions.SvgImage")));
            this.BTN_PHOTO_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BTN_PHOTO_DELETE.Location = new System.Drawing.Point(209, 5);
            this.BTN_PHOTO_DELETE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BTN_PHOTO_DELETE.Name = "BTN_PHOTO_DELETE";
            this.BTN_PHOTO_DELETE.Size = new System.Drawing.Size(77, 26);
            this.BTN_PHOTO_DELETE.TabIndex = 7;
            this.BTN_PHOTO_DELETE.Text = "사진 제거";
            this.BTN_PHOTO_DELETE.Click += new System.EventHandler(this.BTN_PHOTO_DELETE_Click);
            // 
            // TCBO_PHOTO_FG
            // 
            this.TCBO_PHOTO_FG.Location = new System.Drawing.Point(4, 8);
            this.TCBO_PHOTO_FG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TCBO_PHOTO_FG.Name = "TCBO_PHOTO_FG";
            this.TCBO_PHOTO_FG.Properties.AllowMouseWheel = false;
            this.TCBO_PHOTO_FG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_PHOTO_FG.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100)});
            this.TCBO_PHOTO_FG.Properties.DisplayMember = "Text";
            this.TCBO_PHOTO_FG.Properties.NullText = "";
            this.TCBO_PHOTO_FG.Properties.ValueMember = "Value";
            this.TCBO_PHOTO_FG.Size = new System.Drawing.Size(116, 20);
            this.TCBO_PHOTO_FG.TabIndex = 5;
            this.TCBO_PHOTO_FG.EditValueChanged += new System.EventHandler(this.TCBO_PHOTO_FG_EditValueChanged);
            // 
            // AS_GENERAL_TREAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.TAB);
            this.Name = "AS_GENERAL_TREAT";
            this.Size = new System.Drawing.Size(683, 641);
            ((System.ComponentModel.ISupportInitialize)(this.RI_IMAGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB)).EndInit();
            this.TAB.ResumeLayout(false);
            this.TREAT_MAIN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layout_base)).EndInit();
            this.layout_base.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHARGE_RESNO_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_URGENT_ATTEND_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_URGENT_ATTEND_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_TREAT_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_UPDT_USER_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_UPDT_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCHK_HQHELP_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_INSRT_USER_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_INSRT_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCHK_NIGHT_SURCHARGE_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCHK_LONG_DIST_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_UPGRADE_AFTER_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_UPGRADE_BEFORE_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_TREAT_AM2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_TREAT_STATUS_FG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_TREAT_STATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_TREAT_AM3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TDTP_TREAT_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TDTP_TREAT_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_TREAT_AM1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_RCP_NB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CHARGE_RESNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_MNG_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_TREAT_FG3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_TREAT_CD3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_SYMPTOM_M_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_CHK_CHARGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_CHK_DISPLAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_CHK_INSIDE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_CHK_EXTERIOR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_CHK_EXTERIOR2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_CHK_EXTERIOR3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_CHK_EXTERIOR4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_TREAT_CD2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_TREAT_FG2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_TREAT_CD1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_SYMPTOM_S_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_TREAT_FG1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_SERIAL_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_REASON_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_REMARK_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_URGENT_ATTEND_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ATTEND_SAVEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCHK_NIGHT_SURCHARGE_YNitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.TREAT_ITEM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT_ITEM)).EndInit();
            this.LAYOUT_ITEM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TTX_URGENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHUNG_AM3_HAP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHUNG_AM3_DISCOUNT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHUNG_AM3_VAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHUNG_AM3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHUNG_AM1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_TREAT_AM_MAX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_PART_HAP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_PART_DISCOUNT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_PART_VAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_PART_AM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_ITEM_USE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ITEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_YUMUSANG_DC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_PRICE_FG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_YUSANG_SPECIAL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T_NIGHT_SURCHARGE_YNitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urgentGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_URGENTitem)).EndInit();
            this.TREAT_CHECK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHR_VOLTAGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHR_CURRENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHR_REGIST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHR_REGIST_EARTH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_INPUT_VOLTAGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            this.TREAT_PHOTO.ResumeLayout(false);
            this.TREAT_PHOTO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_PHOTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_PHOTO_FG.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
