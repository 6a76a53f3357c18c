/*
 * Shows a status label and a progress bar that the owner updates through UpdateProgress and
 * SetStatusText. The window has no control box, so the Cancel button is its only built-in way out.
 * Cancel does not close the form; it only raises CancelRequested, and the subscriber has to stop
 * the work and close the window.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    // Progress window of the photo loads: shows done/total and a status line, and reports a cancel request.
    public class POP_PROGRESS : XtraForm
    {
        public event EventHandler CancelRequested;

        private System.ComponentModel.IContainer components = null;
        private LabelControl LBL_STATUS;
        private ProgressBarControl PROGRESS;
        private SimpleButton BTN_CANCEL;

        public POP_PROGRESS()
        {
            InitializeComponent();
        }

        public void UpdateProgress(int current, int total)
        {
            // Maximum is at least 1, so a total of 0 still gives a valid bar. The value is clamped
            // to it: current 7 with total 5 draws a full bar, but the label still reads 7/5.
            PROGRESS.Properties.Maximum = Math.Max(total, 1);
            PROGRESS.EditValue = Math.Min(current, Math.Max(total, 1));
            LBL_STATUS.Text = string.Format("이미지를 불러오는 중... ({0}/{1})", current, total);
        }

        public void SetStatusText(string text)
        {
            LBL_STATUS.Text = text;
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            // Disabling the button first means repeated clicks raise CancelRequested only once.
            BTN_CANCEL.Enabled = false;
            LBL_STATUS.Text = "취소하는 중...";
            CancelRequested?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LBL_STATUS = new DevExpress.XtraEditors.LabelControl();
            this.PROGRESS = new DevExpress.XtraEditors.ProgressBarControl();
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // LBL_STATUS
            // 
            this.LBL_STATUS.Location = new System.Drawing.Point(12, 12);
            this.LBL_STATUS.Name = "LBL_STATUS";
            this.LBL_STATUS.Size = new System.Drawing.Size(300, 14);
            this.LBL_STATUS.Text = "이미지를 불러오는 중...";
            // 
            // PROGRESS
            // 
            this.PROGRESS.Location = new System.Drawing.Point(12, 36);
            this.PROGRESS.Name = "PROGRESS";
            this.PROGRESS.Properties.Minimum = 0;
            this.PROGRESS.Size = new System.Drawing.Size(360, 22);
            this.PROGRESS.TabIndex = 0;
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Location = new System.Drawing.Point(297, 68);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(75, 24);
            this.BTN_CANCEL.TabIndex = 1;
            this.BTN_CANCEL.Text = "취소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // POP_PROGRESS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(384, 104);
            this.ControlBox = false;
            this.Controls.Add(this.LBL_STATUS);
            this.Controls.Add(this.PROGRESS);
            this.Controls.Add(this.BTN_CANCEL);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "POP_PROGRESS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "진행 중";
            this.ResumeLayout(false);
        }
    }
}
