/*
 * Lets the user enter the patient name and six daily instructed amounts, and checks that the name
 * is present and the amounts are numeric. The values go into UserInfo for the selected patient and
 * into the XML file that StartUpForm.UserInfo_Load reads on the next start. Each time the form
 * becomes visible, its fields are refilled from UserInfo. While FirstCheck is false, a save also
 * hides this form and brings MainForm back with its menu buttons enabled. Every save ends by
 * having RecordChart refresh the name.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Kanjinkaname
{
    /// <summary>
    /// 個人マスタ　患者名と指示量の登録
    /// </summary>
    public class registForm : Form
    {
        #region デザイナー

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Label lbl_1;
        public System.Windows.Forms.TextBox txt_UserName;
        private System.Windows.Forms.Label lbl_unit1;
        private System.Windows.Forms.Label lbl_2;
        public System.Windows.Forms.TextBox txt_Instruction1;
        private System.Windows.Forms.Label lbl_unit2;
        private System.Windows.Forms.Label lbl_3;
        public System.Windows.Forms.TextBox txt_tanpaku1;
        private System.Windows.Forms.Label lbl_unit3;
        private System.Windows.Forms.Label lbl_4;
        public System.Windows.Forms.TextBox txt_tanpaku2;
        private System.Windows.Forms.Label lbl_unit4;
        private System.Windows.Forms.Label lbl_5;
        public System.Windows.Forms.TextBox txt_Instruction3;
        private System.Windows.Forms.Label lbl_unit5;
        private System.Windows.Forms.Label lbl_6;
        public System.Windows.Forms.TextBox txt_Instruction4;
        private System.Windows.Forms.Label lbl_unit6;
        private System.Windows.Forms.Label lbl_7;
        public System.Windows.Forms.TextBox txt_Instruction5;
        private System.Windows.Forms.Label lbl_unit7;
        public System.Windows.Forms.Button btn_Regist;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout uses fixed pixel positions with no auto scaling. Tab order runs from the name
        /// through the six amounts to the register button.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Title = new System.Windows.Forms.Label();
            this.lbl_1 = new System.Windows.Forms.Label();
            this.txt_UserName = new System.Windows.Forms.TextBox();
            this.lbl_unit1 = new System.Windows.Forms.Label();
            this.lbl_2 = new System.Windows.Forms.Label();
            this.txt_Instruction1 = new System.Windows.Forms.TextBox();
            this.lbl_unit2 = new System.Windows.Forms.Label();
            this.lbl_3 = new System.Windows.Forms.Label();
            this.txt_tanpaku1 = new System.Windows.Forms.TextBox();
            this.lbl_unit3 = new System.Windows.Forms.Label();
            this.lbl_4 = new System.Windows.Forms.Label();
            this.txt_tanpaku2 = new System.Windows.Forms.TextBox();
            this.lbl_unit4 = new System.Windows.Forms.Label();
            this.lbl_5 = new System.Windows.Forms.Label();
            this.txt_Instruction3 = new System.Windows.Forms.TextBox();
            this.lbl_unit5 = new System.Windows.Forms.Label();
            this.lbl_6 = new System.Windows.Forms.Label();
            this.txt_Instruction4 = new System.Windows.Forms.TextBox();
            this.lbl_unit6 = new System.Windows.Forms.Label();
            this.lbl_7 = new System.Windows.Forms.Label();
            this.txt_Instruction5 = new System.Windows.Forms.TextBox();
            this.lbl_unit7 = new System.Windows.Forms.Label();
            this.btn_Regist = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_Title.Location = new System.Drawing.Point(300, 60);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(400, 30);
            this.lbl_Title.Text = "個人マスタ（1日の指示量）";
            // 
            // lbl_1
            // 
            this.lbl_1.Location = new System.Drawing.Point(300, 123);
            this.lbl_1.Name = "lbl_1";
            this.lbl_1.Size = new System.Drawing.Size(160, 20);
            this.lbl_1.Text = "氏名";
            // 
            // txt_UserName
            // 
            this.txt_UserName.Location = new System.Drawing.Point(470, 120);
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.Size = new System.Drawing.Size(200, 23);
            this.txt_UserName.TabIndex = 0;
            // 
            // lbl_unit1
            // 
            this.lbl_unit1.Location = new System.Drawing.Point(580, 123);
            this.lbl_unit1.Name = "lbl_unit1";
            this.lbl_unit1.Size = new System.Drawing.Size(50, 20);
            this.lbl_unit1.Text = "";
            // 
            // lbl_2
            // 
            this.lbl_2.Location = new System.Drawing.Point(300, 168);
            this.lbl_2.Name = "lbl_2";
            this.lbl_2.Size = new System.Drawing.Size(160, 20);
            this.lbl_2.Text = "エネルギー";
            // 
            // txt_Instruction1
            // 
            this.txt_Instruction1.Location = new System.Drawing.Point(470, 165);
            this.txt_Instruction1.Name = "txt_Instruction1";
            this.txt_Instruction1.Size = new System.Drawing.Size(100, 23);
            this.txt_Instruction1.TabIndex = 1;
            // 
            // lbl_unit2
            // 
            this.lbl_unit2.Location = new System.Drawing.Point(580, 168);
            this.lbl_unit2.Name = "lbl_unit2";
            this.lbl_unit2.Size = new System.Drawing.Size(50, 20);
            this.lbl_unit2.Text = "kcal";
            // 
            // lbl_3
            // 
            this.lbl_3.Location = new System.Drawing.Point(300, 213);
            this.lbl_3.Name = "lbl_3";
            this.lbl_3.Size = new System.Drawing.Size(160, 20);
            this.lbl_3.Text = "たんぱく質";
            // 
            // txt_tanpaku1
            // 
            this.txt_tanpaku1.Location = new System.Drawing.Point(470, 210);
            this.txt_tanpaku1.Name = "txt_tanpaku1";
            this.txt_tanpaku1.Size = new System.Drawing.Size(100, 23);
            this.txt_tanpaku1.TabIndex = 2;
            // 
            // lbl_unit3
            // 
            this.lbl_unit3.Location = new System.Drawing.Point(580, 213);
            this.lbl_unit3.Name = "lbl_unit3";
            this.lbl_unit3.Size = new System.Drawing.Size(50, 20);
            this.lbl_unit3.Text = "g";
            // 
            // lbl_4
            // 
            this.lbl_4.Location = new System.Drawing.Point(300, 258);
            this.lbl_4.Name = "lbl_4";
            this.lbl_4.Size = new System.Drawing.Size(160, 20);
            this.lbl_4.Text = "動物性たんぱく質";
            // 
            // txt_tanpaku2
            // 
            this.txt_tanpaku2.Location = new System.Drawing.Point(470, 255);
            this.txt_tanpaku2.Name = "txt_tanpaku2";
            this.txt_tanpaku2.Size = new System.Drawing.Size(100, 23);
            this.txt_tanpaku2.TabIndex = 3;
            // 
            // lbl_unit4
            // 
            this.lbl_unit4.Location = new System.Drawing.Point(580, 258);
            this.lbl_unit4.Name = "lbl_unit4";
            this.lbl_unit4.Size = new System.Drawing.Size(50, 20);
            this.lbl_unit4.Text = "g";
            // 
            // lbl_5
            // 
            this.lbl_5.Location = new System.Drawing.Point(300, 303);
            this.lbl_5.Name = "lbl_5";
            this.lbl_5.Size = new System.Drawing.Size(160, 20);
            this.lbl_5.Text = "食塩相当量";
            // 
            // txt_Instruction3
            // 
            this.txt_Instruction3.Location = new System.Drawing.Point(470, 300);
            this.txt_Instruction3.Name = "txt_Instruction3";
            this.txt_Instruction3.Size = new System.Drawing.Size(100, 23);
            this.txt_Instruction3.TabIndex = 4;
            // 
            // lbl_unit5
            // 
            this.lbl_unit5.Location = new System.Drawing.Point(580, 303);
            this.lbl_unit5.Name = "lbl_unit5";
            this.lbl_unit5.Size = new System.Drawing.Size(50, 20);
            this.lbl_unit5.Text = "g";
            // 
            // lbl_6
            // 
            this.lbl_6.Location = new System.Drawing.Point(300, 348);
            this.lbl_6.Name = "lbl_6";
            this.lbl_6.Size = new System.Drawing.Size(160, 20);
            this.lbl_6.Text = "カリウム";
            // 
            // txt_Instruction4
            // 
            this.txt_Instruction4.Location = new System.Drawing.Point(470, 345);
            this.txt_Instruction4.Name = "txt_Instruction4";
            this.txt_Instruction4.Size = new System.Drawing.Size(100, 23);
            this.txt_Instruction4.TabIndex = 5;
            // 
            // lbl_unit6
            // 
            this.lbl_unit6.Location = new System.Drawing.Point(580, 348);
            this.lbl_unit6.Name = "lbl_unit6";
            this.lbl_unit6.Size = new System.Drawing.Size(50, 20);
            this.lbl_unit6.Text = "mg";
            // 
            // lbl_7
            // 
            this.lbl_7.Location = new System.Drawing.Point(300, 393);
            this.lbl_7.Name = "lbl_7";
            this.lbl_7.Size = new System.Drawing.Size(160, 20);
            this.lbl_7.Text = "リン";
            // 
            // txt_Instruction5
            // 
            this.txt_Instruction5.Location = new System.Drawing.Point(470, 390);
            this.txt_Instruction5.Name = "txt_Instruction5";
            this.txt_Instruction5.Size = new System.Drawing.Size(100, 23);
            this.txt_Instruction5.TabIndex = 6;
            // 
            // lbl_unit7
            // 
            this.lbl_unit7.Location = new System.Drawing.Point(580, 393);
            this.lbl_unit7.Name = "lbl_unit7";
            this.lbl_unit7.Size = new System.Drawing.Size(50, 20);
            this.lbl_unit7.Text = "mg";
            // 
            // btn_Regist
            // 
            this.btn_Regist.Location = new System.Drawing.Point(470, 450);
            this.btn_Regist.Name = "btn_Regist";
            this.btn_Regist.Size = new System.Drawing.Size(100, 40);
            this.btn_Regist.TabIndex = 7;
            this.btn_Regist.Text = "登録";
            this.btn_Regist.UseVisualStyleBackColor = true;
            this.btn_Regist.Click += new System.EventHandler(this.btn_Regist_Click);
            // 
            // registForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1020, 677);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.lbl_1);
            this.Controls.Add(this.txt_UserName);
            this.Controls.Add(this.lbl_unit1);
            this.Controls.Add(this.lbl_2);
            this.Controls.Add(this.txt_Instruction1);
            this.Controls.Add(this.lbl_unit2);
            this.Controls.Add(this.lbl_3);
            this.Controls.Add(this.txt_tanpaku1);
            this.Controls.Add(this.lbl_unit3);
            this.Controls.Add(this.lbl_4);
            this.Controls.Add(this.txt_tanpaku2);
            this.Controls.Add(this.lbl_unit4);
            this.Controls.Add(this.lbl_5);
            this.Controls.Add(this.txt_Instruction3);
            this.Controls.Add(this.lbl_unit5);
            this.Controls.Add(this.lbl_6);
            this.Controls.Add(this.txt_Instruction4);
            this.Controls.Add(this.lbl_unit6);
            this.Controls.Add(this.lbl_7);
            this.Controls.Add(this.txt_Instruction5);
            this.Controls.Add(this.lbl_unit7);
            this.Controls.Add(this.btn_Regist);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 59);
            this.Name = "registForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "個人マスタ";
            this.VisibleChanged += new System.EventHandler(this.registForm_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        static registForm InsRegist;
        //registFormフォームプロパティ =======================================
        public static registForm _InsRegist
        {
            set { InsRegist = value; }
            get { return InsRegist; }
        }

        /// <summary>
        /// After the first successful save it is set back to true, so the return to MainForm
        /// happens only once.
        /// </summary>
        public bool FirstCheck = true;                                          //false:起動時の登録前

        public registForm()
        {
            InitializeComponent();
            _InsRegist = this;
        }

        /// <summary>
        /// 保存されている値を表示
        /// </summary>
        private void registForm_VisibleChanged(object sender, EventArgs e)
        {
            // This runs only when the form is shown, so unsaved typing is replaced by the stored
            // values.
            if (!this.Visible) { return; }
            int idx = StartUpForm._SelectIndex;
            // The name comes from strUserName, not from UserName[idx].
            txt_UserName.Text = UserInfo.strUserName;
            txt_Instruction1.Text = UserInfo.Instruction1[idx];
            txt_tanpaku1.Text = UserInfo.tanpaku1[idx];
            txt_tanpaku2.Text = UserInfo.tanpaku2[idx];
            txt_Instruction3.Text = UserInfo.Instruction3[idx];
            txt_Instruction4.Text = UserInfo.Instruction4[idx];
            txt_Instruction5.Text = UserInfo.Instruction5[idx];
        }

        /// <summary>
        /// 登録
        /// </summary>
        private void btn_Regist_Click(object sender, EventArgs e)
        {
            string strName = txt_UserName.Text.Trim();
            // Because the name is trimmed first, a name made only of spaces is rejected.
            if (strName == "")
            {
                MessageBox.Show("氏名を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            TextBox[] txtVal = { txt_Instruction1, txt_tanpaku1, txt_tanpaku2, txt_Instruction3, txt_Instruction4, txt_Instruction5 };
            double d;
            // Checking stops at the first box that fails and focuses it; nothing is stored until
            // all six parse.
            foreach (TextBox txt in txtVal)
            {
                if (!double.TryParse(txt.Text, out d))
                {
                    MessageBox.Show("数値を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt.Focus();
                    return;
                }
            }

            int idx = StartUpForm._SelectIndex;
            UserInfo.strUserName = strName;
            UserInfo.UserName[idx] = strName;
            // The text is stored exactly as typed, not the parsed number, so "1800.0" stays
            // "1800.0".
            UserInfo.Instruction1[idx] = txt_Instruction1.Text;
            UserInfo.tanpaku1[idx] = txt_tanpaku1.Text;
            UserInfo.tanpaku2[idx] = txt_tanpaku2.Text;
            UserInfo.Instruction3[idx] = txt_Instruction3.Text;
            UserInfo.Instruction4[idx] = txt_Instruction4.Text;
            UserInfo.Instruction5[idx] = txt_Instruction5.Text;
            // The file is written before the screen changes, so the data is saved even if the UI
            // steps after it fail.
            UserInfo_Save();

            if (!FirstCheck)
            {
                this.Hide();
                MainForm._InsMainForm.btn_User.BackgroundImage = Kanjinkaname.Properties.Resources.個人マスタ_n;
                MainForm._InsMainForm.Form_Show(true, strName);
                MainForm._InsMainForm.btnMenu_EnableTrue();
                FirstCheck = true;
            }
            RecordChart._InsRecordChart.txtName_Change();
        }

        /// <summary>
        /// 患者データの保存（起動時にStartUpForm.UserInfo_Loadで読む）
        /// </summary>
        private void UserInfo_Save()
        {
            int idx = StartUpForm._SelectIndex;
            // XmlTextWriter replaces any existing file. The element names must match the ones
            // UserInfo_Load reads, or loading throws.
            using (XmlTextWriter writer = new XmlTextWriter(StartUpForm.Path.strXml + "UserInfo " + idx + ".xml", Encoding.UTF8))
            {
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement("UserInfo");
                writer.WriteElementString("UserName", UserInfo.strUserName);
                writer.WriteElementString("Instruction1", UserInfo.Instruction1[idx]);
                writer.WriteElementString("tanpaku1", UserInfo.tanpaku1[idx]);
                writer.WriteElementString("tanpaku2", UserInfo.tanpaku2[idx]);
                writer.WriteElementString("Instruction3", UserInfo.Instruction3[idx]);
                writer.WriteElementString("Instruction4", UserInfo.Instruction4[idx]);
                writer.WriteElementString("Instruction5", UserInfo.Instruction5[idx]);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
        }
    }
}
