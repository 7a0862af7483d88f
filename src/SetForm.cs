/*
 * Lets the user edit seven reference colours, each kept as a signed ARGB integer in text, and
 * saves them with the list data back to Regist.xml. txtArray_Make must run before the form is
 * used: it builds the matched text-box and button arrays that every handler indexes, and fills the
 * boxes from Kijyun_Color. Typing a number tints the matching button, and a button opens the
 * colour dialog and writes its choice back into the box. Saving checks all seven values, rewrites
 * the whole XML file, then calls EncodeXXX and Read_XML on MainForm's instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Kanjinkaname
{
    /// <summary>
    /// 設定変更画面（Regist.xmlの基準色の変更）
    /// </summary>
    public class SetForm : Form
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
            // Only the designer container is disposed here, and the base call always runs whatever
            // disposing is.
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
            this.btn_Save = new System.Windows.Forms.Button();
            this.grp_KColor = new System.Windows.Forms.GroupBox();
            this.lbl_KColor_01 = new System.Windows.Forms.Label();
            this.txt_KColor_01 = new System.Windows.Forms.TextBox();
            this.btn_KColor_01 = new System.Windows.Forms.Button();
            this.lbl_KColor_02 = new System.Windows.Forms.Label();
            this.txt_KColor_02 = new System.Windows.Forms.TextBox();
            this.btn_KColor_02 = new System.Windows.Forms.Button();
            this.lbl_KColor_03 = new System.Windows.Forms.Label();
            this.txt_KColor_03 = new System.Windows.Forms.TextBox();
            this.btn_KColor_03 = new System.Windows.Forms.Button();
            this.lbl_KColor_04 = new System.Windows.Forms.Label();
            this.txt_KColor_04 = new System.Windows.Forms.TextBox();
            this.btn_KColor_04 = new System.Windows.Forms.Button();
            this.lbl_KColor_05 = new System.Windows.Forms.Label();
            this.txt_KColor_05 = new System.Windows.Forms.TextBox();
            this.btn_KColor_05 = new System.Windows.Forms.Button();
            this.lbl_KColor_06 = new System.Windows.Forms.Label();
            this.txt_KColor_06 = new System.Windows.Forms.TextBox();
            this.btn_KColor_06 = new System.Windows.Forms.Button();
            this.lbl_KColor_07 = new System.Windows.Forms.Label();
            this.txt_KColor_07 = new System.Windows.Forms.TextBox();
            this.btn_KColor_07 = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.grp_KColor.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(12, 10);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 50);
            this.btn_Save.TabIndex = 0;
            this.btn_Save.Text = "保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // grp_KColor
            // 
            this.grp_KColor.Controls.Add(this.lbl_KColor_01);
            this.grp_KColor.Controls.Add(this.txt_KColor_01);
            this.grp_KColor.Controls.Add(this.btn_KColor_01);
            this.grp_KColor.Controls.Add(this.lbl_KColor_02);
            this.grp_KColor.Controls.Add(this.txt_KColor_02);
            this.grp_KColor.Controls.Add(this.btn_KColor_02);
            this.grp_KColor.Controls.Add(this.lbl_KColor_03);
            this.grp_KColor.Controls.Add(this.txt_KColor_03);
            this.grp_KColor.Controls.Add(this.btn_KColor_03);
            this.grp_KColor.Controls.Add(this.lbl_KColor_04);
            this.grp_KColor.Controls.Add(this.txt_KColor_04);
            this.grp_KColor.Controls.Add(this.btn_KColor_04);
            this.grp_KColor.Controls.Add(this.lbl_KColor_05);
            this.grp_KColor.Controls.Add(this.txt_KColor_05);
            this.grp_KColor.Controls.Add(this.btn_KColor_05);
            this.grp_KColor.Controls.Add(this.lbl_KColor_06);
            this.grp_KColor.Controls.Add(this.txt_KColor_06);
            this.grp_KColor.Controls.Add(this.btn_KColor_06);
            this.grp_KColor.Controls.Add(this.lbl_KColor_07);
            this.grp_KColor.Controls.Add(this.txt_KColor_07);
            this.grp_KColor.Controls.Add(this.btn_KColor_07);
            this.grp_KColor.Location = new System.Drawing.Point(12, 66);
            this.grp_KColor.Name = "grp_KColor";
            this.grp_KColor.Size = new System.Drawing.Size(380, 310);
            this.grp_KColor.TabIndex = 1;
            this.grp_KColor.TabStop = false;
            this.grp_KColor.Text = "検診記録グラフの基準色";
            // 
            // lbl_KColor_01
            // 
            this.lbl_KColor_01.Location = new System.Drawing.Point(20, 34);
            this.lbl_KColor_01.Name = "lbl_KColor_01";
            this.lbl_KColor_01.Size = new System.Drawing.Size(120, 20);
            this.lbl_KColor_01.Text = "血圧（最高）";
            // 
            // txt_KColor_01
            // 
            this.txt_KColor_01.Location = new System.Drawing.Point(150, 30);
            this.txt_KColor_01.Name = "txt_KColor_01";
            this.txt_KColor_01.Size = new System.Drawing.Size(120, 19);
            this.txt_KColor_01.TabIndex = 2;
            this.txt_KColor_01.TextChanged += new System.EventHandler(this.txt_KColor_TextChanged);
            // 
            // btn_KColor_01
            // 
            this.btn_KColor_01.Location = new System.Drawing.Point(280, 27);
            this.btn_KColor_01.Name = "btn_KColor_01";
            this.btn_KColor_01.Size = new System.Drawing.Size(80, 26);
            this.btn_KColor_01.TabIndex = 3;
            this.btn_KColor_01.Text = "色選択";
            this.btn_KColor_01.Click += new System.EventHandler(this.btn_KColor_Click);
            // 
            // lbl_KColor_02
            // 
            this.lbl_KColor_02.Location = new System.Drawing.Point(20, 74);
            this.lbl_KColor_02.Name = "lbl_KColor_02";
            this.lbl_KColor_02.Size = new System.Drawing.Size(120, 20);
            this.lbl_KColor_02.Text = "血圧（最低）";
            // 
            // txt_KColor_02
            // 
            this.txt_KColor_02.Location = new System.Drawing.Point(150, 70);
            this.txt_KColor_02.Name = "txt_KColor_02";
            this.txt_KColor_02.Size = new System.Drawing.Size(120, 19);
            this.txt_KColor_02.TabIndex = 4;
            this.txt_KColor_02.TextChanged += new System.EventHandler(this.txt_KColor_TextChanged);
            // 
            // btn_KColor_02
            // 
            this.btn_KColor_02.Location = new System.Drawing.Point(280, 67);
            this.btn_KColor_02.Name = "btn_KColor_02";
            this.btn_KColor_02.Size = new System.Drawing.Size(80, 26);
            this.btn_KColor_02.TabIndex = 5;
            this.btn_KColor_02.Text = "色選択";
            this.btn_KColor_02.Click += new System.EventHandler(this.btn_KColor_Click);
            // 
            // lbl_KColor_03
            // 
            this.lbl_KColor_03.Location = new System.Drawing.Point(20, 114);
            this.lbl_KColor_03.Name = "lbl_KColor_03";
            this.lbl_KColor_03.Size = new System.Drawing.Size(120, 20);
            this.lbl_KColor_03.Text = "クレアチニン";
            // 
            // txt_KColor_03
            // 
            this.txt_KColor_03.Location = new System.Drawing.Point(150, 110);
            this.txt_KColor_03.Name = "txt_KColor_03";
            this.txt_KColor_03.Size = new System.Drawing.Size(120, 19);
            this.txt_KColor_03.TabIndex = 6;
            this.txt_KColor_03.TextChanged += new System.EventHandler(this.txt_KColor_TextChanged);
            // 
            // btn_KColor_03
            // 
            this.btn_KColor_03.Location = new System.Drawing.Point(280, 107);
            this.btn_KColor_03.Name = "btn_KColor_03";
            this.btn_KColor_03.Size = new System.Drawing.Size(80, 26);
            this.btn_KColor_03.TabIndex = 7;
            this.btn_KColor_03.Text = "色選択";
            this.btn_KColor_03.Click += new System.EventHandler(this.btn_KColor_Click);
            // 
            // lbl_KColor_04
            // 
            this.lbl_KColor_04.Location = new System.Drawing.Point(20, 154);
            this.lbl_KColor_04.Name = "lbl_KColor_04";
            this.lbl_KColor_04.Size = new System.Drawing.Size(120, 20);
            this.lbl_KColor_04.Text = "尿たんぱく";
            // 
            // txt_KColor_04
            // 
            this.txt_KColor_04.Location = new System.Drawing.Point(150, 150);
            this.txt_KColor_04.Name = "txt_KColor_04";
            this.txt_KColor_04.Size = new System.Drawing.Size(120, 19);
            this.txt_KColor_04.TabIndex = 8;
            this.txt_KColor_04.TextChanged += new System.EventHandler(this.txt_KColor_TextChanged);
            // 
            // btn_KColor_04
            // 
            this.btn_KColor_04.Location = new System.Drawing.Point(280, 147);
            this.btn_KColor_04.Name = "btn_KColor_04";
            this.btn_KColor_04.Size = new System.Drawing.Size(80, 26);
            this.btn_KColor_04.TabIndex = 9;
            this.btn_KColor_04.Text = "色選択";
            this.btn_KColor_04.Click += new System.EventHandler(this.btn_KColor_Click);
            // 
            // lbl_KColor_05
            // 
            this.lbl_KColor_05.Location = new System.Drawing.Point(20, 194);
            this.lbl_KColor_05.Name = "lbl_KColor_05";
            this.lbl_KColor_05.Size = new System.Drawing.Size(120, 20);
            this.lbl_KColor_05.Text = "尿素窒素";
            // 
            // txt_KColor_05
            // 
            this.txt_KColor_05.Location = new System.Drawing.Point(150, 190);
            this.txt_KColor_05.Name = "txt_KColor_05";
            this.txt_KColor_05.Size = new System.Drawing.Size(120, 19);
            this.txt_KColor_05.TabIndex = 10;
            this.txt_KColor_05.TextChanged += new System.EventHandler(this.txt_KColor_TextChanged);
            // 
            // btn_KColor_05
            // 
            this.btn_KColor_05.Location = new System.Drawing.Point(280, 187);
            this.btn_KColor_05.Name = "btn_KColor_05";
            this.btn_KColor_05.Size = new System.Drawing.Size(80, 26);
            this.btn_KColor_05.TabIndex = 11;
            this.btn_KColor_05.Text = "色選択";
            this.btn_KColor_05.Click += new System.EventHandler(this.btn_KColor_Click);
            // 
            // lbl_KColor_06
            // 
            this.lbl_KColor_06.Location = new System.Drawing.Point(20, 234);
            this.lbl_KColor_06.Name = "lbl_KColor_06";
            this.lbl_KColor_06.Size = new System.Drawing.Size(120, 20);
            this.lbl_KColor_06.Text = "カリウム";
            // 
            // txt_KColor_06
            // 
            this.txt_KColor_06.Location = new System.Drawing.Point(150, 230);
            this.txt_KColor_06.Name = "txt_KColor_06";
            this.txt_KColor_06.Size = new System.Drawing.Size(120, 19);
            this.txt_KColor_06.TabIndex = 12;
            this.txt_KColor_06.TextChanged += new System.EventHandler(this.txt_KColor_TextChanged);
            // 
            // btn_KColor_06
            // 
            this.btn_KColor_06.Location = new System.Drawing.Point(280, 227);
            this.btn_KColor_06.Name = "btn_KColor_06";
            this.btn_KColor_06.Size = new System.Drawing.Size(80, 26);
            this.btn_KColor_06.TabIndex = 13;
            this.btn_KColor_06.Text = "色選択";
            this.btn_KColor_06.Click += new System.EventHandler(this.btn_KColor_Click);
            // 
            // lbl_KColor_07
            // 
            this.lbl_KColor_07.Location = new System.Drawing.Point(20, 274);
            this.lbl_KColor_07.Name = "lbl_KColor_07";
            this.lbl_KColor_07.Size = new System.Drawing.Size(120, 20);
            this.lbl_KColor_07.Text = "リン";
            // 
            // txt_KColor_07
            // 
            this.txt_KColor_07.Location = new System.Drawing.Point(150, 270);
            this.txt_KColor_07.Name = "txt_KColor_07";
            this.txt_KColor_07.Size = new System.Drawing.Size(120, 19);
            this.txt_KColor_07.TabIndex = 14;
            this.txt_KColor_07.TextChanged += new System.EventHandler(this.txt_KColor_TextChanged);
            // 
            // btn_KColor_07
            // 
            this.btn_KColor_07.Location = new System.Drawing.Point(280, 267);
            this.btn_KColor_07.Name = "btn_KColor_07";
            this.btn_KColor_07.Size = new System.Drawing.Size(80, 26);
            this.btn_KColor_07.TabIndex = 15;
            this.btn_KColor_07.Text = "色選択";
            this.btn_KColor_07.Click += new System.EventHandler(this.btn_KColor_Click);
            // 
            // colorDialog1
            // 
            this.colorDialog1.FullOpen = true;
            // 
            // SetForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1020, 677);
            this.Controls.Add(this.grp_KColor);
            this.Controls.Add(this.btn_Save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 59);
            this.Name = "SetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "設定変更";
            this.grp_KColor.ResumeLayout(false);
            this.grp_KColor.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region CreateForm

        public SetForm()
        {
            InitializeComponent();
            // The static property holds the most recently built form, so a second SetForm replaces
            // the first.
            sfInstance = this;
        }
        #endregion

        #region <static変数>

        static SetForm InsSetForm;
        public static SetForm sfInstance
        {
            set { InsSetForm = value; }
            get { return InsSetForm; }
        }
        #endregion

        #region コントロールの定義
        public System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.GroupBox grp_KColor;
        private System.Windows.Forms.Label lbl_KColor_01;
        private System.Windows.Forms.TextBox txt_KColor_01;
        private System.Windows.Forms.Button btn_KColor_01;
        private System.Windows.Forms.Label lbl_KColor_02;
        private System.Windows.Forms.TextBox txt_KColor_02;
        private System.Windows.Forms.Button btn_KColor_02;
        private System.Windows.Forms.Label lbl_KColor_03;
        private System.Windows.Forms.TextBox txt_KColor_03;
        private System.Windows.Forms.Button btn_KColor_03;
        private System.Windows.Forms.Label lbl_KColor_04;
        private System.Windows.Forms.TextBox txt_KColor_04;
        private System.Windows.Forms.Button btn_KColor_04;
        private System.Windows.Forms.Label lbl_KColor_05;
        private System.Windows.Forms.TextBox txt_KColor_05;
        private System.Windows.Forms.Button btn_KColor_05;
        private System.Windows.Forms.Label lbl_KColor_06;
        private System.Windows.Forms.TextBox txt_KColor_06;
        private System.Windows.Forms.Button btn_KColor_06;
        private System.Windows.Forms.Label lbl_KColor_07;
        private System.Windows.Forms.TextBox txt_KColor_07;
        private System.Windows.Forms.Button btn_KColor_07;
        private System.Windows.Forms.ColorDialog colorDialog1;
        /// <summary>
        /// 基準色01～07のテキストボックスと色選択ボタン（txtArray_Makeで作る）
        /// </summary>
        public TextBox[] txtArray;
        /// <summary>
        /// Index i of btnArray belongs to index i of txtArray, and both handlers rely on this
        /// pairing.
        /// </summary>
        private Button[] btnArray;
        #endregion

        /// <summary>
        /// 基準色のテキストボックスを配列にして、Read_XMLで読んだ値を表示する
        /// </summary>
        public void txtArray_Make()
        {
            txtArray = new TextBox[] { txt_KColor_01, txt_KColor_02, txt_KColor_03, txt_KColor_04, txt_KColor_05, txt_KColor_06, txt_KColor_07 };
            // Both arrays stay null until this method runs, so a TextChanged or Click event before
            // then would throw.
            btnArray = new Button[] { btn_KColor_01, btn_KColor_02, btn_KColor_03, btn_KColor_04, btn_KColor_05, btn_KColor_06, btn_KColor_07 };
            string[] strColor = { Kijyun_Color.Kijyun_Color_01, Kijyun_Color.Kijyun_Color_02, Kijyun_Color.Kijyun_Color_03, Kijyun_Color.Kijyun_Color_04,
                                  Kijyun_Color.Kijyun_Color_05, Kijyun_Color.Kijyun_Color_06, Kijyun_Color.Kijyun_Color_07 };
            for (int i = 0; i < txtArray.Length; i++)
            {
                // Setting Text fires txt_KColor_TextChanged, which reads btnArray, so btnArray
                // must already be built here.
                txtArray[i].Text = strColor[i];
            }
        }

        /// <summary>
        /// 数値（ARGB）が入力されたら色選択ボタンをその色にする
        /// </summary>
        private void txt_KColor_TextChanged(object sender, EventArgs e)
        {
            int iColor;
            if (int.TryParse(((TextBox)sender).Text, out iColor))
            {
                // Alpha is forced to 255 so the button is always opaque. For example, "255" is
                // blue with alpha 0 and becomes opaque blue, while "-65536" is opaque red. Text
                // that is not an integer leaves the button colour as it was.
                btnArray[Array.IndexOf(txtArray, sender)].BackColor = Color.FromArgb(255, Color.FromArgb(iColor));
            }
        }

        /// <summary>
        /// 色の選択
        /// </summary>
        private void btn_KColor_Click(object sender, EventArgs e)
        {
            int i = Array.IndexOf(btnArray, sender);
            // The dialog starts at the button colour, which is the last value that parsed.
            colorDialog1.Color = btnArray[i].BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // ToArgb gives a negative number when alpha is 128 or more, so opaque white is
                // saved as -1. Setting Text also fires TextChanged, which recolours the button.
                txtArray[i].Text = colorDialog1.Color.ToArgb().ToString();
            }
        }

        /// <summary>
        /// 保存：Regist.xmlを書き直して暗号化し、読み直す
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            int iColor;
            for (int i = 0; i < txtArray.Length; i++)
            {
                // Every box is checked before anything is written, so one bad value stops the save
                // and leaves the file as it was.
                if (!int.TryParse(txtArray[i].Text, out iColor))
                {
                    MessageBox.Show("「" + txtArray[i].Text + "」は色の値ではありません。\r\n色選択で選び直してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            String fNameXML = StartUpForm.Path.strData + "Regist";
            // The file is rewritten in full in this order: all Nut, then Meal, then Mount
            // elements, then the seven colours.
            using (XmlTextWriter writer = new XmlTextWriter(fNameXML + ".xml", System.Text.Encoding.GetEncoding(932)))
            {
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement("Regist");
                foreach (object strNut in cmbListData.lst_NutrientB)
                {
                    writer.WriteElementString("Nut", strNut.ToString());
                }
                foreach (object strMeal in cmbListData.lst_NutrientA)
                {
                    writer.WriteElementString("Meal", strMeal.ToString());
                }
                foreach (object strMount in cmbListData.lst_Unit)
                {
                    writer.WriteElementString("Mount", strMount.ToString());
                }
                for (int i = 0; i < txtArray.Length; i++)
                {
                    // This writes KColor_01 to KColor_07. The fixed "0" prefix only gives
                    // two-digit names while there are fewer than ten boxes.
                    writer.WriteElementString("KColor_0" + (i + 1), txtArray[i].Text);
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // This runs after the using block has closed the writer, so the file is complete.
            // Read_XML runs only after encoding finishes.
            MainForm._InsMainForm.EncodeXXX(fNameXML, "ENCRYPTION_KEY_PLACEHOLDER", "xml");
            MainForm._InsMainForm.Read_XML();
        }
    }
}
