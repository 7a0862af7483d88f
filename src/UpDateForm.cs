/*
 * Asks whether to install an update, downloads it and then offers a restart. The OK button's text
 * doubles as the dialog's state. While it reads OK, a click downloads the program file, and it
 * also downloads the manual when the stored list text differs from the online copy. After success
 * the button reads 再起動, and a click restarts the application. Cancel sets the text back to OK
 * before closing, and the constructor records the instance in the static _InsUpDateForm.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Net;
using System.Text;

namespace Kanjinkaname
{
    public  class  UpDateForm : Form
    {
        #region 変数

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
     
        #endregion


        #region コントロールの定義
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lbl_Messe;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        #endregion

        /// <summary>
        /// Designer Script
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbl_Messe = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 55);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(274, 23);
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Visible = false;
            // 
            // lbl_Messe
            // 
            this.lbl_Messe.AutoSize = true;
            this.lbl_Messe.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_Messe.Location = new System.Drawing.Point(13, 13);
            this.lbl_Messe.Name = "lbl_Messe";
            this.lbl_Messe.Size = new System.Drawing.Size(0, 15);
            this.lbl_Messe.TabIndex = 1;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(120, 89);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(80, 38);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(206, 89);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 38);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "キャンセル";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // UpDateForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(295, 133);
            this.ControlBox = false;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lbl_Messe);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpDateForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "アップデート";
            this.Load += new System.EventHandler(this.UpDateForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region <static変数>

        private static UpDateForm InsUpDateForm;
        public static UpDateForm _InsUpDateForm
        {
            get
            {
                return UpDateForm.InsUpDateForm;
            }
            set
            {
                UpDateForm.InsUpDateForm = value;
            }
        }

        #endregion

        public UpDateForm()
        {
            this.InitializeComponent();
            // Every new form replaces the shared instance, so _InsUpDateForm always points to the
            // latest one built.
            _InsUpDateForm = this;
        }

        /// <summary>
        /// UpDateFormロードイベント
        /// </summary>
        private void UpDateForm_Load(object sender, EventArgs e)
        {
            // When blFDPI is false, the message is drawn in a 7-point font instead of the
            // designer's 11.25.
            if (!(StartUpForm._InsStartUpForm.blFDPI))
            {
                lbl_Messe.Font = new System.Drawing.Font("MS UI Gothic", 7F);
            }

            lbl_Messe.Text = "最新のアップデートファイルが見つかりました。\r\nアップデートを行いますか？";
            btn_OK.Text = "OK";
        }

        /// <summary>
        /// アップデートファイルをDLし、置き換えます
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // ダウンロードしたリストファイルの内容
            string ReadText = string.Empty;

            // On failure ReadText stays empty. In restart mode the error is ignored and the method
            // goes on.
            try
            {
                // ネットからリストファイルの内容を取得
                using (WebClient wc = new WebClient())
                {
                    wc.Encoding = Encoding.GetEncoding(51932);
                    ReadText = wc.DownloadString("https://www.updates.example/kanjinkaname/manual.txt");
                }
            }
            catch
            {
                if (btn_OK.Text == "OK")                                        //再起動に回線は要らない
                {
                    MessageBox.Show("インターネット回線を確認してください。", "接続エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // blNext stays true only when the stored list matches the download, and then the
            // manual is not fetched again.
            bool blNext = true;

            // 現行のリストファイルの内容を取得
            string strManualFilePath = StartUpForm.Path.strData + "MN.ini";
            if (File.Exists(strManualFilePath))
            {
                string ManualText = string.Empty;

                using (StreamReader reader = new StreamReader(strManualFilePath, Encoding.GetEncoding(932)))
                {
                    // Each pass overwrites ManualText, so only the last line is kept. A file
                    // holding "a" and "b" on two lines gives "b", which is then compared with the
                    // whole downloaded text.
                    while (reader.Peek() != -1)
                    {
                        ManualText = reader.ReadLine();
                    }
                }
                if (ManualText != ReadText)
                {
                    blNext = false;
                }
            }
            else
            {
                // With no stored list, the manual is always downloaded.
                blNext = false;
            }

            if (btn_OK.Text == "OK")
            {
                try
                {
                    //選択ボタンを使用不可にする
                    btn_OK.Enabled = false;
                    btn_Cancel.Enabled = false;

                    //プログレスバーを表示状態に
                    progressBar1.Visible = true;
                    // The bar only jumps from 0 to 100, because DownloadFile is synchronous and
                    // reports no progress.
                    progressBar1.Value = 0;

                    using (WebClient web = new WebClient())
                    {
                        web.DownloadFile("https://www.updates.example/kanjinkaname/Kanjinkaname.exe", StartUpForm.Path.strData + "Kanjinkaname.exe");
                    }

                    if (!blNext)
                    {
                        //マニュアルは落とし終えてから差し替え、リストファイルはすべて済んでから保存する（失敗すれば次もやりなおせる）
                        string strManualPath = AppDomain.CurrentDomain.BaseDirectory + @"ヘルスサポートシリーズ　腎臓編 かん腎かなめ 操作マニュアル.pdf";
                        using (WebClient web = new WebClient())
                        {
                            // Writing to a .new name first leaves the current manual in place if
                            // the download throws.
                            web.DownloadFile("https://www.updates.example/kanjinkaname/manual.pdf", strManualPath + ".new");
                        }
                        if (File.Exists(strManualPath))
                        {
                            // File.Move throws when the target exists, so the old file is deleted
                            // first.
                            File.Delete(strManualPath);
                        }
                        File.Move(strManualPath + ".new", strManualPath);
                        // Overwrites the stored list with the downloaded text, so the next
                        // comparison matches and the manual is skipped.
                        using (StreamWriter sw = new StreamWriter(strManualFilePath, false, Encoding.GetEncoding(932)))
                        {
                            sw.Write(ReadText);
                        }
                    }

                    progressBar1.Value = 100;

                    lbl_Messe.Text = "ダウンロードが完了しました。\r\n再起動後に最新版に更新します。";
                    btn_OK.Enabled = true;
                    btn_Cancel.Enabled = true;
                    btn_OK.Text = "再起動";
                    btn_OK.Select();
                }
                catch
                {
                    // Any failure restores the OK state. blNext is worked out again on the next
                    // click, so a retry fetches the manual again if its list was not saved.
                    MessageBox.Show("アップデートに失敗しました。\r\nもう一度やりなおして下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btn_OK.Enabled = true;
                    btn_Cancel.Enabled = true;
                    btn_OK.Text = "OK";
                }
            }
            else if (btn_OK.Text == "再起動")
            {
                // Application.Restart closes the application and starts a new instance of it.
                Application.Restart();//アプリケーションを再起動
            }
        }

        /// <summary>
        /// 閉じます
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resetting the text means that if this instance is shown again, OK starts from the
            // download branch rather than restarting.
            btn_OK.Text = "OK";

            Close();
        }
    }
}
