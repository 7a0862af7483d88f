/*
 * Shows a saved preview image in a borderless window and prints it as one landscape page. Each
 * time the form becomes visible it loads the file at StartUpForm.DataFile.PrePicPath into
 * pictureBox1, and each time it is hidden it releases that image. The print button builds a fresh
 * PrintDocument and lets the user pick a printer. pd_PrintPage then reads the same file again to
 * draw the page, so the file must exist both when the form is shown and when it prints.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace Kanjinkaname
{
    /// <summary>
    /// 印刷用のクラス
    /// </summary>
    public class PrintForm : Form
    {
        #region デザイナー

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs in every case, so the form and its child controls are released
            // even when there is no container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_Print = new System.Windows.Forms.Button();
            this.panel_Image = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panel_Image.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(12, 10);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 50);
            this.btn_Print.TabIndex = 0;
            this.btn_Print.Text = "印刷実行";
            this.btn_Print.UseVisualStyleBackColor = true;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // panel_Image
            // 
            this.panel_Image.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel_Image.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Image.Controls.Add(this.pictureBox1);
            this.panel_Image.Location = new System.Drawing.Point(12, 66);
            this.panel_Image.Name = "panel_Image";
            this.panel_Image.Size = new System.Drawing.Size(996, 592);
            this.panel_Image.TabIndex = 3;
            this.panel_Image.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(3, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(988, 580);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // PrintForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1020, 678);
            this.Controls.Add(this.panel_Image);
            this.Controls.Add(this.btn_Print);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 59);
            this.Name = "PrintForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "印刷プレビュー";
            this.VisibleChanged += new System.EventHandler(this.PrintForm_VisibleChanged);
            this.Load += new System.EventHandler(this.PrintForm_Load);
            this.panel_Image.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region CreateForm

        public PrintForm()
        {
            InitializeComponent();
        }
        #endregion

        #region <static変数>

        /// <summary>
        /// Shared slot for one PrintForm. Nothing in this class assigns it, so it stays null until
        /// it is set through _InsPrintForm.
        /// </summary>
        private static PrintForm InsPrintForm;
        public static PrintForm _InsPrintForm
        {
            get
            {
                return PrintForm.InsPrintForm;
            }
            set
            {
                PrintForm.InsPrintForm = value;
            }
        }
        #endregion
        #region コントロールの定義
        private System.Windows.Forms.Button btn_Print;
        private System.Windows.Forms.Panel panel_Image;
        /// <summary>
        /// プレビュー用の画像が呼び出されます
        /// </summary>
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        #endregion

        #region フォームロード/ビジブル変更イベント
        /// <summary>
        /// フォーム初期化
        /// </summary>
        private void PrintForm_Load(object sender, EventArgs e)
        {
            //ツールチップ設定
            toolTip1 = new ToolTip(this.components);
            // Keeps the tooltip on screen for 7000 ms, seven seconds, before it hides.
            toolTip1.AutoPopDelay = 7000;
            // コントロールに対するツールチップのテキストを設定
            toolTip1.SetToolTip(btn_Print, "印刷を実行します");
        }

        /// <summary>
        /// フォーム表示イベント
        /// </summary>
        private void PrintForm_VisibleChanged(object sender, EventArgs e)
        {
            //表示/非表示の状態を取得
            if (this.Visible == false)
            {
                // Hiding the form frees the bitmap, so its memory is released between previews and
                // the next show loads a fresh copy.
                if (pictureBox1.Image != null)
                {
                    pictureBox1.Image.Dispose();
                }
                pictureBox1.Image = null;
            }
            else
            {
                //画像表示領域を表示
                panel_Image.Visible = true;

                //画像を呼び出します
                //ストリームを閉じても使えるように複製する（ファイルは次の印刷で上書きできる）
                FileStream fs = new FileStream(StartUpForm.DataFile.PrePicPath, FileMode.Open, FileAccess.Read);
                // Image.FromStream needs its stream for the image's whole life. The copy made by
                // new Bitmap is what stays on screen, so the original can be disposed here.
                using (Image img = Image.FromStream(fs))
                {
                    pictureBox1.Image = new Bitmap(img);
                }
                fs.Close();
            }
        }
        #endregion

        #region 印刷設定・実行イベント

        /// <summary>
        /// プリンタの初期化を行い、印刷 ダイアログを表示します
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // A new document is built on each click and disposed at the end, so no handler is
            // attached twice.
            PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
            printDocument.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);

            PrintDialog MyPrintDialog = new PrintDialog();
            // This is set before the dialog opens, so the dialog starts from landscape page
            // settings.
            printDocument.DefaultPageSettings.Landscape = true; // 横にする

            MyPrintDialog.UseEXDialog = true;
            MyPrintDialog.Document = printDocument;

            // 印刷ダイアログを開く
            if (MyPrintDialog.ShowDialog() == DialogResult.OK)
            {
                // Printing raises pd_PrintPage for each page, and that handler stops after the
                // first.
                printDocument.Print(); // 印刷
            }
            MyPrintDialog.Dispose();
            printDocument.Dispose();
        }

        /// <summary>
        /// 「印刷する」をクリックでプレビュー画像を印刷します
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Reads the file again rather than using pictureBox1.Image, which is null whenever the
            // form is hidden.
            Image imgTarget = Image.FromFile(StartUpForm.DataFile.PrePicPath); // 指定したファイルから Image オブジェクトを作成

            // DrawImage with a rectangle stretches the image to fill the margin area exactly, so
            // its aspect ratio is kept only when it matches the page's.
            e.Graphics.DrawImage(imgTarget, e.MarginBounds); // 印刷範囲外にはみ出さないようにする

            e.HasMorePages = false; // ページは 1ページ のみ印刷

            imgTarget.Dispose(); // 解放
        }
        #endregion
    }
}
