/*
 * Shows two fixed images side by side in a non-resizable dialog closed only by its button; each
 * new instance stores itself in a static field.
 */
using System;
using System.Windows.Forms;

namespace Kanjinkaname
{
    /// <summary>
    /// 可食量情報　吸油率の表示のみ
    /// </summary>
    public class OilAbsForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pic_Ritsu;
        private System.Windows.Forms.PictureBox pic_Kabocya;
        private System.Windows.Forms.Button btn_close;

        /// <summary>
        /// Set by the constructor and never cleared in this class, so it still refers to the form
        /// after Close.
        /// </summary>
        static OilAbsForm InsOilAbsForm;
        //OilAbsFormフォームプロパティ =======================================
        public static OilAbsForm _InsOilAbsForm
        {
            set { InsOilAbsForm = value; }
            get { return InsOilAbsForm; }
        }

        private void InitializeComponent()
        {
            this.pic_Ritsu = new System.Windows.Forms.PictureBox();
            this.pic_Kabocya = new System.Windows.Forms.PictureBox();
            this.btn_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Ritsu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Kabocya)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_Ritsu
            // 
            this.pic_Ritsu.Image = Kanjinkaname.Properties.Resources.KyuuYu_Ritsu;
            this.pic_Ritsu.Location = new System.Drawing.Point(12, 12);
            this.pic_Ritsu.Name = "pic_Ritsu";
            this.pic_Ritsu.Size = new System.Drawing.Size(480, 400);
            this.pic_Ritsu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_Ritsu.TabStop = false;
            // 
            // pic_Kabocya
            // 
            this.pic_Kabocya.Image = Kanjinkaname.Properties.Resources.KyuuYu_Kabocya;
            this.pic_Kabocya.Location = new System.Drawing.Point(498, 12);
            this.pic_Kabocya.Name = "pic_Kabocya";
            this.pic_Kabocya.Size = new System.Drawing.Size(480, 400);
            this.pic_Kabocya.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_Kabocya.TabStop = false;
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(903, 420);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 40);
            this.btn_close.TabIndex = 0;
            this.btn_close.Text = "閉じる";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // OilAbsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(990, 472);
            this.ControlBox = false;
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.pic_Kabocya);
            this.Controls.Add(this.pic_Ritsu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OilAbsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "可食量";
            ((System.ComponentModel.ISupportInitialize)(this.pic_Ritsu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Kabocya)).EndInit();
            this.ResumeLayout(false);

        }

        public OilAbsForm()
        {
            InitializeComponent();
            //フォームのスタティックインスタンスに値を与える ====
            _InsOilAbsForm = this;
        }

        //閉じるボタンのクリック
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
