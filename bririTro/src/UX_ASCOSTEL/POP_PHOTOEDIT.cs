/*
 * Combines the pictures passed in paramRtn.RTN_obj into one white-backed grid bitmap when the form
 * loads, and shows it in PIC_RESULT. Null entries are dropped first; if none are left, a warning
 * is shown and OK is disabled, so no composite exists. On OK the form hands a copy of the
 * composite back through the same RTN_obj, replacing the input array. The form owns compositeImage
 * and disposes it together with itself.
 */
using DevExpress.XtraEditors;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    /// <summary>
    /// 사진 합성: 받은 사진(최대 6장)을 한 장에 격자로 배치해 돌려준다 (paramRtn.RTN_obj: Image[] -> Image)
    /// </summary>
    public class POP_PHOTOEDIT : XtraForm
    {
        public PARAM_POP_COMMON paramRtn;
        public TB_COM_USER userInfo = null;
        /// <summary>
        /// Built once in Load and disposed in Dispose; it stays null when there are no pictures,
        /// and BTN_OK is disabled in that case.
        /// </summary>
        private Image compositeImage;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PictureEdit PIC_RESULT;
        private DevExpress.XtraEditors.PanelControl PNL_BOTTOM;
        private DevExpress.XtraEditors.SimpleButton BTN_OK, BTN_CANCEL;

        public POP_PHOTOEDIT(TB_COM_USER paramUserInfo, PARAM_POP_COMMON paramParam)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
            paramRtn = paramParam;
        }

        private void POP_PHOTOEDIT_Load(object sender, EventArgs e)
        {
            // Any value that is not an Image[] (null included) becomes an empty array, and null
            // entries are removed so COMPOSE never reads a null image.
            Image[] images = ((paramRtn.RTN_obj as Image[]) ?? new Image[0]).Where(w => w != null).ToArray();
            if (images.Length == 0)
            {
                XtraMessageBox.Show("합성할 사진을 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                BTN_OK.Enabled = false;
                return;
            }
            // Each cell is 400x300, so the bitmap size follows the count; for example, 3 pictures
            // give 2 columns and 2 rows, which is an 800x600 bitmap.
            compositeImage = COMPOSE(images, 400, 300);
            PIC_RESULT.Image = compositeImage;
        }

        // 1장은 1열, 2~4장은 2열, 5~6장은 3열로 배치하고 각 사진은 비율을 지켜 칸 가운데에 그린다
        private static Image COMPOSE(Image[] images, int cellW, int cellH)
        {
            int cols = images.Length == 1 ? 1 : images.Length <= 4 ? 2 : 3;
            // Ceiling division gives the row count; for 5 pictures with 3 columns, (5 + 2) / 3 = 2
            // rows, and the last cell stays white.
            int rows = (images.Length + cols - 1) / cols;
            Bitmap result = new Bitmap(cols * cellW, rows * cellH);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(Color.White);
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                for (int i = 0; i < images.Length; i++)
                {
                    // The smaller ratio makes the whole picture fit its cell; a 1600x900 picture
                    // in a 400x300 cell gives min(0.25, 0.333) = 0.25.
                    float scale = Math.Min((float)cellW / images[i].Width, (float)cellH / images[i].Height);
                    int w = (int)(images[i].Width * scale), h = (int)(images[i].Height * scale);
                    // Picture i goes in column i % cols and row i / cols, centred by half the
                    // spare space; the 400x225 picture from above sits at y offset (300 - 225) / 2
                    // = 37.
                    g.DrawImage(images[i], (i % cols) * cellW + (cellW - w) / 2, (i / cols) * cellH + (cellH - h) / 2, w, h);
                }
            }
            return result;
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            // Returns a new Bitmap, so the caller's image stays usable after this form's Dispose
            // releases compositeImage.
            paramRtn.RTN_obj = new Bitmap(compositeImage);
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                compositeImage?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PIC_RESULT = new DevExpress.XtraEditors.PictureEdit();
            this.PNL_BOTTOM = new DevExpress.XtraEditors.PanelControl();
            this.BTN_OK = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // PIC_RESULT
            // 
            this.PIC_RESULT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PIC_RESULT.Name = "PIC_RESULT";
            this.PIC_RESULT.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.PIC_RESULT.TabIndex = 0;
            // 
            // PNL_BOTTOM
            // 
            this.PNL_BOTTOM.Controls.Add(this.BTN_OK);
            this.PNL_BOTTOM.Controls.Add(this.BTN_CANCEL);
            this.PNL_BOTTOM.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PNL_BOTTOM.Name = "PNL_BOTTOM";
            this.PNL_BOTTOM.Size = new System.Drawing.Size(800, 40);
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.Location = new System.Drawing.Point(636, 8);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(75, 24);
            this.BTN_OK.TabIndex = 1;
            this.BTN_OK.Text = "확인";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.Location = new System.Drawing.Point(716, 8);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(75, 24);
            this.BTN_CANCEL.TabIndex = 2;
            this.BTN_CANCEL.Text = "취소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // POP_PHOTOEDIT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.PIC_RESULT);
            this.Controls.Add(this.PNL_BOTTOM);
            this.Name = "POP_PHOTOEDIT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "사진 합성";
            this.Load += new System.EventHandler(this.POP_PHOTOEDIT_Load);
            this.ResumeLayout(false);
        }
    }
}
