/*
 * Lets the user enter checkup results for a date and reference limits, keeps them in the shared
 * SokuteiRecord arrays for the slot chosen in StartUpForm, saves them to an XML file and drives
 * the kirokuChart control that plots them. SokuteiData and SokuteiName pair each record array with
 * its XML element name, and KijyunName pairs each limit text box with a static Kijyunchi field set
 * by reflection. The constructor fills the date lists, loads saved data and then selects the first
 * row count, which triggers the first redraw. Registering merges the new entry into at most
 * fifteen date-sorted entries, saves and redraws; item buttons and the row-count box change chart
 * settings and redraw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Kanjinkaname
{
    /// <summary>
    /// 検診記録フォーム（検診結果の入力とkirokuChartでのグラフ表示）
    /// </summary>
    public class ExaminationForm : Form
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
            this.kirokuChart1 = new Kanjinkaname.kirokuChart();
            this.btn_select1 = new System.Windows.Forms.Button();
            this.btn_select3 = new System.Windows.Forms.Button();
            this.btn_select4 = new System.Windows.Forms.Button();
            this.btn_select5 = new System.Windows.Forms.Button();
            this.btn_select6 = new System.Windows.Forms.Button();
            this.btn_select7 = new System.Windows.Forms.Button();
            this.lbl_Term = new System.Windows.Forms.Label();
            this.cmbx_Term = new System.Windows.Forms.ComboBox();
            this.chk_kijyun = new System.Windows.Forms.CheckBox();
            this.lbl_Date = new System.Windows.Forms.Label();
            this.cmbx_Year = new System.Windows.Forms.ComboBox();
            this.cmb_month = new System.Windows.Forms.ComboBox();
            this.cmb_day = new System.Windows.Forms.ComboBox();
            this.lbl_Kekka = new System.Windows.Forms.Label();
            this.lbl_Kijyun = new System.Windows.Forms.Label();
            this.lbl_BP1 = new System.Windows.Forms.Label();
            this.lbl_BP2 = new System.Windows.Forms.Label();
            this.lbl_Cre = new System.Windows.Forms.Label();
            this.lbl_NyoTan = new System.Windows.Forms.Label();
            this.lbl_Nyoso = new System.Windows.Forms.Label();
            this.lbl_K = new System.Windows.Forms.Label();
            this.lbl_P = new System.Windows.Forms.Label();
            this.txt_BloodPressureR1 = new System.Windows.Forms.TextBox();
            this.txt_BloodPressureR2 = new System.Windows.Forms.TextBox();
            this.txt_CreatinineR = new System.Windows.Forms.TextBox();
            this.txt_NyoTanpakuR = new System.Windows.Forms.TextBox();
            this.txt_NyosoChissoR = new System.Windows.Forms.TextBox();
            this.txt_KaliumR = new System.Windows.Forms.TextBox();
            this.txt_RinR = new System.Windows.Forms.TextBox();
            this.txt_kijyun1 = new System.Windows.Forms.TextBox();
            this.txt_kijyun2 = new System.Windows.Forms.TextBox();
            this.txt_kijyun3 = new System.Windows.Forms.TextBox();
            this.txt_kijyun3_B = new System.Windows.Forms.TextBox();
            this.txt_kijyun4 = new System.Windows.Forms.TextBox();
            this.txt_kijyun5 = new System.Windows.Forms.TextBox();
            this.txt_kijyun5_B = new System.Windows.Forms.TextBox();
            this.txt_kijyun6 = new System.Windows.Forms.TextBox();
            this.txt_kijyun6_B = new System.Windows.Forms.TextBox();
            this.txt_kijyun7 = new System.Windows.Forms.TextBox();
            this.txt_kijyun7_B = new System.Windows.Forms.TextBox();
            this.btn_Regist = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // kirokuChart1
            // 
            this.kirokuChart1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kirokuChart1.Location = new System.Drawing.Point(50, 60);
            this.kirokuChart1.Name = "kirokuChart1";
            this.kirokuChart1.Size = new System.Drawing.Size(914, 282);
            this.kirokuChart1.TabIndex = 8;
            // 
            // btn_select1
            // 
            this.btn_select1.BackColor = System.Drawing.Color.LightGreen;
            this.btn_select1.Location = new System.Drawing.Point(50, 15);
            this.btn_select1.Name = "btn_select1";
            this.btn_select1.Size = new System.Drawing.Size(110, 32);
            this.btn_select1.TabIndex = 0;
            this.btn_select1.Text = "血圧";
            this.btn_select1.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // btn_select3
            // 
            this.btn_select3.BackColor = System.Drawing.SystemColors.Control;
            this.btn_select3.Location = new System.Drawing.Point(165, 15);
            this.btn_select3.Name = "btn_select3";
            this.btn_select3.Size = new System.Drawing.Size(110, 32);
            this.btn_select3.TabIndex = 1;
            this.btn_select3.Text = "クレアチニン";
            this.btn_select3.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // btn_select4
            // 
            this.btn_select4.BackColor = System.Drawing.SystemColors.Control;
            this.btn_select4.Location = new System.Drawing.Point(280, 15);
            this.btn_select4.Name = "btn_select4";
            this.btn_select4.Size = new System.Drawing.Size(110, 32);
            this.btn_select4.TabIndex = 2;
            this.btn_select4.Text = "尿たんぱく";
            this.btn_select4.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // btn_select5
            // 
            this.btn_select5.BackColor = System.Drawing.SystemColors.Control;
            this.btn_select5.Location = new System.Drawing.Point(395, 15);
            this.btn_select5.Name = "btn_select5";
            this.btn_select5.Size = new System.Drawing.Size(110, 32);
            this.btn_select5.TabIndex = 3;
            this.btn_select5.Text = "尿素窒素";
            this.btn_select5.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // btn_select6
            // 
            this.btn_select6.BackColor = System.Drawing.SystemColors.Control;
            this.btn_select6.Location = new System.Drawing.Point(510, 15);
            this.btn_select6.Name = "btn_select6";
            this.btn_select6.Size = new System.Drawing.Size(110, 32);
            this.btn_select6.TabIndex = 4;
            this.btn_select6.Text = "カリウム";
            this.btn_select6.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // btn_select7
            // 
            this.btn_select7.BackColor = System.Drawing.SystemColors.Control;
            this.btn_select7.Location = new System.Drawing.Point(625, 15);
            this.btn_select7.Name = "btn_select7";
            this.btn_select7.Size = new System.Drawing.Size(110, 32);
            this.btn_select7.TabIndex = 5;
            this.btn_select7.Text = "リン";
            this.btn_select7.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // lbl_Term
            // 
            this.lbl_Term.AutoSize = true;
            this.lbl_Term.Location = new System.Drawing.Point(790, 23);
            this.lbl_Term.Name = "lbl_Term";
            this.lbl_Term.Text = "表示件数";
            // 
            // cmbx_Term
            // 
            this.cmbx_Term.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbx_Term.Items.AddRange(new object[] { "05", "10", "15" });
            this.cmbx_Term.Location = new System.Drawing.Point(894, 19);
            this.cmbx_Term.Name = "cmbx_Term";
            this.cmbx_Term.Size = new System.Drawing.Size(70, 24);
            this.cmbx_Term.TabIndex = 6;
            this.cmbx_Term.SelectedIndexChanged += new System.EventHandler(this.cmbx_Term_SelectedIndexChanged);
            // 
            // chk_kijyun
            // 
            this.chk_kijyun.AutoSize = true;
            this.chk_kijyun.Location = new System.Drawing.Point(700, 365);
            this.chk_kijyun.Name = "chk_kijyun";
            this.chk_kijyun.TabIndex = 7;
            this.chk_kijyun.Text = "基準線を表示";
            this.chk_kijyun.CheckedChanged += new System.EventHandler(this.chk_kijyun_CheckedChanged);
            // 
            // lbl_Date
            // 
            this.lbl_Date.AutoSize = true;
            this.lbl_Date.Location = new System.Drawing.Point(50, 368);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Text = "検診日（年・月・日）";
            // 
            // cmbx_Year
            // 
            this.cmbx_Year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbx_Year.Location = new System.Drawing.Point(240, 364);
            this.cmbx_Year.Name = "cmbx_Year";
            this.cmbx_Year.Size = new System.Drawing.Size(80, 24);
            this.cmbx_Year.TabIndex = 9;
            // 
            // cmb_month
            // 
            this.cmb_month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_month.Items.AddRange(new object[] { "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12" });
            this.cmb_month.Location = new System.Drawing.Point(330, 364);
            this.cmb_month.Name = "cmb_month";
            this.cmb_month.Size = new System.Drawing.Size(60, 24);
            this.cmb_month.TabIndex = 10;
            // 
            // cmb_day
            // 
            this.cmb_day.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_day.Items.AddRange(new object[] { "01", "02", "03", "04", "05", "06", "07", "08", "09", "10",
                "11", "12", "13", "14", "15", "16", "17", "18", "19", "20",
                "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31" });
            this.cmb_day.Location = new System.Drawing.Point(400, 364);
            this.cmb_day.Name = "cmb_day";
            this.cmb_day.Size = new System.Drawing.Size(60, 24);
            this.cmb_day.TabIndex = 11;
            // 
            // lbl_Kekka
            // 
            this.lbl_Kekka.AutoSize = true;
            this.lbl_Kekka.Location = new System.Drawing.Point(240, 405);
            this.lbl_Kekka.Name = "lbl_Kekka";
            this.lbl_Kekka.Text = "検診結果";
            // 
            // lbl_Kijyun
            // 
            this.lbl_Kijyun.AutoSize = true;
            this.lbl_Kijyun.Location = new System.Drawing.Point(360, 405);
            this.lbl_Kijyun.Name = "lbl_Kijyun";
            this.lbl_Kijyun.Text = "基準値（上限・下限）";
            // 
            // lbl_BP1
            // 
            this.lbl_BP1.AutoSize = true;
            this.lbl_BP1.Location = new System.Drawing.Point(50, 433);
            this.lbl_BP1.Name = "lbl_BP1";
            this.lbl_BP1.Text = "血圧 上 (mmHg)";
            // 
            // lbl_BP2
            // 
            this.lbl_BP2.AutoSize = true;
            this.lbl_BP2.Location = new System.Drawing.Point(50, 463);
            this.lbl_BP2.Name = "lbl_BP2";
            this.lbl_BP2.Text = "血圧 下 (mmHg)";
            // 
            // lbl_Cre
            // 
            this.lbl_Cre.AutoSize = true;
            this.lbl_Cre.Location = new System.Drawing.Point(50, 493);
            this.lbl_Cre.Name = "lbl_Cre";
            this.lbl_Cre.Text = "クレアチニン (mg/dL)";
            // 
            // lbl_NyoTan
            // 
            this.lbl_NyoTan.AutoSize = true;
            this.lbl_NyoTan.Location = new System.Drawing.Point(50, 523);
            this.lbl_NyoTan.Name = "lbl_NyoTan";
            this.lbl_NyoTan.Text = "尿たんぱく (g/日)";
            // 
            // lbl_Nyoso
            // 
            this.lbl_Nyoso.AutoSize = true;
            this.lbl_Nyoso.Location = new System.Drawing.Point(50, 553);
            this.lbl_Nyoso.Name = "lbl_Nyoso";
            this.lbl_Nyoso.Text = "尿素窒素 (mg/dL)";
            // 
            // lbl_K
            // 
            this.lbl_K.AutoSize = true;
            this.lbl_K.Location = new System.Drawing.Point(50, 583);
            this.lbl_K.Name = "lbl_K";
            this.lbl_K.Text = "カリウム (mEq/L)";
            // 
            // lbl_P
            // 
            this.lbl_P.AutoSize = true;
            this.lbl_P.Location = new System.Drawing.Point(50, 613);
            this.lbl_P.Name = "lbl_P";
            this.lbl_P.Text = "リン (mg/dL)";
            // 
            // txt_BloodPressureR1
            // 
            this.txt_BloodPressureR1.Location = new System.Drawing.Point(240, 430);
            this.txt_BloodPressureR1.Name = "txt_BloodPressureR1";
            this.txt_BloodPressureR1.Size = new System.Drawing.Size(100, 23);
            this.txt_BloodPressureR1.TabIndex = 12;
            // 
            // txt_BloodPressureR2
            // 
            this.txt_BloodPressureR2.Location = new System.Drawing.Point(240, 460);
            this.txt_BloodPressureR2.Name = "txt_BloodPressureR2";
            this.txt_BloodPressureR2.Size = new System.Drawing.Size(100, 23);
            this.txt_BloodPressureR2.TabIndex = 13;
            // 
            // txt_CreatinineR
            // 
            this.txt_CreatinineR.Location = new System.Drawing.Point(240, 490);
            this.txt_CreatinineR.Name = "txt_CreatinineR";
            this.txt_CreatinineR.Size = new System.Drawing.Size(100, 23);
            this.txt_CreatinineR.TabIndex = 14;
            // 
            // txt_NyoTanpakuR
            // 
            this.txt_NyoTanpakuR.Location = new System.Drawing.Point(240, 520);
            this.txt_NyoTanpakuR.Name = "txt_NyoTanpakuR";
            this.txt_NyoTanpakuR.Size = new System.Drawing.Size(100, 23);
            this.txt_NyoTanpakuR.TabIndex = 15;
            // 
            // txt_NyosoChissoR
            // 
            this.txt_NyosoChissoR.Location = new System.Drawing.Point(240, 550);
            this.txt_NyosoChissoR.Name = "txt_NyosoChissoR";
            this.txt_NyosoChissoR.Size = new System.Drawing.Size(100, 23);
            this.txt_NyosoChissoR.TabIndex = 16;
            // 
            // txt_KaliumR
            // 
            this.txt_KaliumR.Location = new System.Drawing.Point(240, 580);
            this.txt_KaliumR.Name = "txt_KaliumR";
            this.txt_KaliumR.Size = new System.Drawing.Size(100, 23);
            this.txt_KaliumR.TabIndex = 17;
            // 
            // txt_RinR
            // 
            this.txt_RinR.Location = new System.Drawing.Point(240, 610);
            this.txt_RinR.Name = "txt_RinR";
            this.txt_RinR.Size = new System.Drawing.Size(100, 23);
            this.txt_RinR.TabIndex = 18;
            // 
            // txt_kijyun1
            // 
            this.txt_kijyun1.Location = new System.Drawing.Point(360, 430);
            this.txt_kijyun1.Name = "txt_kijyun1";
            this.txt_kijyun1.Size = new System.Drawing.Size(80, 23);
            this.txt_kijyun1.TabIndex = 19;
            this.txt_kijyun1.Text = "130";
            this.txt_kijyun1.TextChanged += new System.EventHandler(this.txt_kijyun_TextChanged);
            // 
            // txt_kijyun2
            // 
            this.txt_kijyun2.Location = new System.Drawing.Point(360, 460);
            this.txt_kijyun2.Name = "txt_kijyun2";
            this.txt_kijyun2.Size = new System.Drawing.Size(80, 23);
            this.txt_kijyun2.TabIndex = 20;
            this.txt_kijyun2.Text = "80";
            this.txt_kijyun2.TextChanged += new System.EventHandler(this.txt_kijyun_TextChanged);
            // 
            // txt_kijyun3
            // 
            this.txt_kijyun3.Location = new System.Drawing.Point(360, 490);
            this.txt_kijyun3.Name = "txt_kijyun3";
            this.txt_kijyun3.Size = new System.Drawing.Size(80, 23);
            this.txt_kijyun3.TabIndex = 21;
            this.txt_kijyun3.Text = "1.1";
            this.txt_kijyun3.TextChanged += new System.EventHandler(this.txt_kijyun_TextChanged);
            // 
            // txt_kijyun3_B
            // 
            this.txt_kijyun3_B.Location = new System.Drawing.Point(450, 490);
            this.txt_kijyun3_B.Name = "txt_kijyun3_B";
            this.txt_kijyun3_B.Size = new System.Drawing.Size(80, 23);
            this.txt_kijyun3_B.TabIndex = 22;
            this.txt_kijyun3_B.Text = "0.6";
            this.txt_kijyun3_B.TextChanged += new System.EventHandler(this.txt_kijyun_TextChanged);
            // 
            // txt_kijyun4
            // 
            this.txt_kijyun4.Location = new System.Drawing.Point(360, 520);
            this.txt_kijyun4.Name = "txt_kijyun4";
            this.txt_kijyun4.Size = new System.Drawing.Size(80, 23);
            this.txt_kijyun4.TabIndex = 23;
            this.txt_kijyun4.Text = "0.15";
            this.txt_kijyun4.TextChanged += new System.EventHandler(this.txt_kijyun_TextChanged);
            // 
            // txt_kijyun5
            // 
            this.txt_kijyun5.Location = new System.Drawing.Point(360, 550);
            this.txt_kijyun5.Name = "txt_kijyun5";
            this.txt_kijyun5.Size = new System.Drawing.Size(80, 23);
            this.txt_kijyun5.TabIndex = 24;
            this.txt_kijyun5.Text = "20";
            this.txt_kijyun5.TextChanged += new System.EventHandler(this.txt_kijyun_TextChanged);
            // 
            // txt_kijyun5_B
            // 
            this.txt_kijyun5_B.Location = new System.Drawing.Point(450, 550);
            this.txt_kijyun5_B.Name = "txt_kijyun5_B";
            this.txt_kijyun5_B.Size = new System.Drawing.Size(80, 23);
            this.txt_kijyun5_B.TabIndex = 25;
            this.txt_kijyun5_B.Text = "8";
            this.txt_kijyun5_B.TextChanged += new System.EventHandler(this.txt_kijyun_TextChanged);
            // 
            // txt_kijyun6
            // 
            this.txt_kijyun6.Location = new System.Drawing.Point(360, 580);
            this.txt_kijyun6.Name = "txt_kijyun6";
            this.txt_kijyun6.Size = new System.Drawing.Size(80, 23);
            this.txt_kijyun6.TabIndex = 26;
            this.txt_kijyun6.Text = "5.0";
            this.txt_kijyun6.TextChanged += new System.EventHandler(this.txt_kijyun_TextChanged);
            // 
            // txt_kijyun6_B
            // 
            this.txt_kijyun6_B.Location = new System.Drawing.Point(450, 580);
            this.txt_kijyun6_B.Name = "txt_kijyun6_B";
            this.txt_kijyun6_B.Size = new System.Drawing.Size(80, 23);
            this.txt_kijyun6_B.TabIndex = 27;
            this.txt_kijyun6_B.Text = "3.5";
            this.txt_kijyun6_B.TextChanged += new System.EventHandler(this.txt_kijyun_TextChanged);
            // 
            // txt_kijyun7
            // 
            this.txt_kijyun7.Location = new System.Drawing.Point(360, 610);
            this.txt_kijyun7.Name = "txt_kijyun7";
            this.txt_kijyun7.Size = new System.Drawing.Size(80, 23);
            this.txt_kijyun7.TabIndex = 28;
            this.txt_kijyun7.Text = "4.5";
            this.txt_kijyun7.TextChanged += new System.EventHandler(this.txt_kijyun_TextChanged);
            // 
            // txt_kijyun7_B
            // 
            this.txt_kijyun7_B.Location = new System.Drawing.Point(450, 610);
            this.txt_kijyun7_B.Name = "txt_kijyun7_B";
            this.txt_kijyun7_B.Size = new System.Drawing.Size(80, 23);
            this.txt_kijyun7_B.TabIndex = 29;
            this.txt_kijyun7_B.Text = "2.5";
            this.txt_kijyun7_B.TextChanged += new System.EventHandler(this.txt_kijyun_TextChanged);
            // 
            // btn_Regist
            // 
            this.btn_Regist.Location = new System.Drawing.Point(560, 590);
            this.btn_Regist.Name = "btn_Regist";
            this.btn_Regist.Size = new System.Drawing.Size(100, 45);
            this.btn_Regist.TabIndex = 30;
            this.btn_Regist.Text = "登録";
            this.btn_Regist.UseVisualStyleBackColor = true;
            this.btn_Regist.Click += new System.EventHandler(this.btn_Regist_Click);
            // 
            // ExaminationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1020, 677);
            this.Controls.Add(this.btn_Regist);
            this.Controls.Add(this.txt_kijyun7_B);
            this.Controls.Add(this.txt_kijyun7);
            this.Controls.Add(this.txt_kijyun6_B);
            this.Controls.Add(this.txt_kijyun6);
            this.Controls.Add(this.txt_kijyun5_B);
            this.Controls.Add(this.txt_kijyun5);
            this.Controls.Add(this.txt_kijyun4);
            this.Controls.Add(this.txt_kijyun3_B);
            this.Controls.Add(this.txt_kijyun3);
            this.Controls.Add(this.txt_kijyun2);
            this.Controls.Add(this.txt_kijyun1);
            this.Controls.Add(this.txt_RinR);
            this.Controls.Add(this.txt_KaliumR);
            this.Controls.Add(this.txt_NyosoChissoR);
            this.Controls.Add(this.txt_NyoTanpakuR);
            this.Controls.Add(this.txt_CreatinineR);
            this.Controls.Add(this.txt_BloodPressureR2);
            this.Controls.Add(this.txt_BloodPressureR1);
            this.Controls.Add(this.lbl_P);
            this.Controls.Add(this.lbl_K);
            this.Controls.Add(this.lbl_Nyoso);
            this.Controls.Add(this.lbl_NyoTan);
            this.Controls.Add(this.lbl_Cre);
            this.Controls.Add(this.lbl_BP2);
            this.Controls.Add(this.lbl_BP1);
            this.Controls.Add(this.lbl_Kijyun);
            this.Controls.Add(this.lbl_Kekka);
            this.Controls.Add(this.cmb_day);
            this.Controls.Add(this.cmb_month);
            this.Controls.Add(this.cmbx_Year);
            this.Controls.Add(this.lbl_Date);
            this.Controls.Add(this.chk_kijyun);
            this.Controls.Add(this.cmbx_Term);
            this.Controls.Add(this.lbl_Term);
            this.Controls.Add(this.btn_select7);
            this.Controls.Add(this.btn_select6);
            this.Controls.Add(this.btn_select5);
            this.Controls.Add(this.btn_select4);
            this.Controls.Add(this.btn_select3);
            this.Controls.Add(this.btn_select1);
            this.Controls.Add(this.kirokuChart1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 59);
            this.Name = "ExaminationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "検診記録";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region CreateForm

        public ExaminationForm()
        {
            InitializeComponent();
            _InsExam = this;

            // Array order carries meaning: txtValue matches SokuteiData from index 1, txtKijyun
            // matches KijyunName, and a btnSelect position is the index sent to the chart and used
            // for strVal1 and strVal2.
            txtValue = new TextBox[] { txt_BloodPressureR1, txt_BloodPressureR2, txt_CreatinineR, txt_NyoTanpakuR, txt_NyosoChissoR, txt_KaliumR, txt_RinR };
            txtKijyun = new TextBox[] { txt_kijyun1, txt_kijyun2, txt_kijyun3, txt_kijyun3_B, txt_kijyun4, txt_kijyun5, txt_kijyun5_B, txt_kijyun6, txt_kijyun6_B, txt_kijyun7, txt_kijyun7_B };
            btnSelect = new Button[] { btn_select1, btn_select3, btn_select4, btn_select5, btn_select6, btn_select7 };

            //検診日は今日を初期値に
            for (int y = 2000; y <= DateTime.Today.Year + 1; y++)
            {
                // Years run from 2000 through next year, so today's year is always in the list.
                cmbx_Year.Items.Add(y.ToString());
            }
            // The "yyyy", "MM" and "dd" formats give the same two-digit text as the month and day
            // items, so the selections match.
            cmbx_Year.SelectedItem = DateTime.Today.ToString("yyyy");
            cmb_month.SelectedItem = DateTime.Today.ToString("MM");
            cmb_day.SelectedItem = DateTime.Today.ToString("dd");

            //起動時に保存済みの検診記録を読み込む
            SokuteiRecord_Load();
            // Moving the index from -1 to 0 fires SelectedIndexChanged, which sets the chart row
            // count and draws the data just loaded.
            cmbx_Term.SelectedIndex = 0;
        }
        #endregion

        #region <static変数>

        static ExaminationForm InsExaminationForm;
        /// <summary>
        /// Set by the constructor, so it refers to the most recently built form.
        /// </summary>
        public static ExaminationForm _InsExam
        {
            set { InsExaminationForm = value; }
            get { return InsExaminationForm; }
        }
        #endregion

        #region コントロールの定義
        private Kanjinkaname.kirokuChart kirokuChart1;
        /// <summary>
        /// 表示項目ボタン（選択中はLightGreen）1:血圧 3:クレアチニン 4:尿たんぱく 5:尿素窒素 6:カリウム 7:リン
        /// </summary>
        public System.Windows.Forms.Button btn_select1;
        public System.Windows.Forms.Button btn_select3;
        public System.Windows.Forms.Button btn_select4;
        public System.Windows.Forms.Button btn_select5;
        public System.Windows.Forms.Button btn_select6;
        public System.Windows.Forms.Button btn_select7;
        private System.Windows.Forms.Label lbl_Term;
        private System.Windows.Forms.ComboBox cmbx_Term;
        /// <summary>
        /// 基準線の表示
        /// </summary>
        public System.Windows.Forms.CheckBox chk_kijyun;
        private System.Windows.Forms.Label lbl_Date;
        public System.Windows.Forms.ComboBox cmbx_Year;
        public System.Windows.Forms.ComboBox cmb_month;
        public System.Windows.Forms.ComboBox cmb_day;
        private System.Windows.Forms.Label lbl_Kekka;
        private System.Windows.Forms.Label lbl_Kijyun;
        private System.Windows.Forms.Label lbl_BP1;
        private System.Windows.Forms.Label lbl_BP2;
        private System.Windows.Forms.Label lbl_Cre;
        private System.Windows.Forms.Label lbl_NyoTan;
        private System.Windows.Forms.Label lbl_Nyoso;
        private System.Windows.Forms.Label lbl_K;
        private System.Windows.Forms.Label lbl_P;
        public System.Windows.Forms.TextBox txt_BloodPressureR1;
        public System.Windows.Forms.TextBox txt_BloodPressureR2;
        public System.Windows.Forms.TextBox txt_CreatinineR;
        public System.Windows.Forms.TextBox txt_NyoTanpakuR;
        public System.Windows.Forms.TextBox txt_NyosoChissoR;
        public System.Windows.Forms.TextBox txt_KaliumR;
        public System.Windows.Forms.TextBox txt_RinR;
        /// <summary>
        /// 基準値（Kijyunchiと同じ並び、_Bは下限）
        /// </summary>
        public System.Windows.Forms.TextBox txt_kijyun1;
        public System.Windows.Forms.TextBox txt_kijyun2;
        public System.Windows.Forms.TextBox txt_kijyun3;
        public System.Windows.Forms.TextBox txt_kijyun3_B;
        public System.Windows.Forms.TextBox txt_kijyun4;
        public System.Windows.Forms.TextBox txt_kijyun5;
        public System.Windows.Forms.TextBox txt_kijyun5_B;
        public System.Windows.Forms.TextBox txt_kijyun6;
        public System.Windows.Forms.TextBox txt_kijyun6_B;
        public System.Windows.Forms.TextBox txt_kijyun7;
        public System.Windows.Forms.TextBox txt_kijyun7_B;
        public System.Windows.Forms.Button btn_Regist;
        #endregion

        #region 変数
        /// <summary>
        /// 表示件数 0:5件 1:10件 2:15件（kirokuChartが参照）
        /// </summary>
        public int TermIndex;
        /// <summary>
        /// Result boxes; an empty box is allowed when registering.
        /// </summary>
        private TextBox[] txtValue;
        /// <summary>
        /// Limit boxes; all must be numeric before saving or showing the limit lines.
        /// </summary>
        private TextBox[] txtKijyun;
        private Button[] btnSelect;
        /// <summary>
        /// SokuteiRecordの配列と、ファイルでの要素名（txtValueはその2番目からと同じ並び）
        /// </summary>
        private static string[][,] SokuteiData = { SokuteiRecord.SokuteiBi, SokuteiRecord.BloodPressureR1, SokuteiRecord.BloodPressureR2,
            SokuteiRecord.CreatinineR, SokuteiRecord.NyoTanpakuR, SokuteiRecord.NyosoChissoR, SokuteiRecord.KaliumR, SokuteiRecord.RinR };
        /// <summary>
        /// Load finds the target array with Array.IndexOf on these names, so each name must be
        /// unique and sit at the same index as its array in SokuteiData.
        /// </summary>
        private static string[] SokuteiName = { "SokuteiBi", "BloodPressureR1", "BloodPressureR2", "CreatinineR", "NyoTanpakuR", "NyosoChissoR", "KaliumR", "RinR" };
        /// <summary>
        /// Kijyunchiの項目名（txtKijyunと同じ並び）
        /// </summary>
        private static string[] KijyunName = { "BloodPressure1", "BloodPressure2", "Creatinine", "Creatinine_B", "NyoTanpaku",
            "NyosoChisso", "NyosoChisso_B", "Kalium", "Kalium_B", "Rin", "Rin_B" };
        /// <summary>
        /// 表示項目ごとのグラフの目盛（上・中）
        /// </summary>
        private static string[] strVal1 = { "300", "10", "5", "100", "10", "10" };
        /// <summary>
        /// When button i is chosen these become the chart's upper and middle ticks, with the lower
        /// set to "0"; both arrays need one entry per select button.
        /// </summary>
        private static string[] strVal2 = { "150", "5", "2.5", "50", "5", "5" };
        #endregion

        #region 検診記録の読込/保存
        /// <summary>
        /// StartUpForm.Path.strXml + "SokuteiRecord 0.xml" から検診記録と基準値を読み込む
        /// </summary>
        private void SokuteiRecord_Load()
        {
            string fName = StartUpForm.Path.strXml + "SokuteiRecord 0.xml";
            // Without the file the arrays and the designer's default limits stay as they are.
            if (!System.IO.File.Exists(fName))
            {
                return;
            }
            int slot = StartUpForm._SelectIndex;
            int entry = -1;
            // The slot's fifteen entries are cleared first, so a file holding fewer entries leaves
            // no earlier values behind.
            for (int i = 0; i < 15; i++)
            {
                for (int j = 0; j < SokuteiData.Length; j++)
                {
                    SokuteiData[j][slot, i] = null;
                }
            }
            using (XmlTextReader reader = new XmlTextReader(fName))
            {
                // A null resolver stops the reader from fetching external resources named in the
                // document.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        int j = Array.IndexOf(SokuteiName, reader.LocalName);
                        int k = Array.IndexOf(KijyunName, reader.LocalName);
                        // Each Sokutei element opens the next entry, the first becoming 0; field
                        // elements met before any Sokutei or after the fifteenth are ignored.
                        if (reader.LocalName.Equals("Sokutei"))
                        {
                            entry++;
                        }
                        else if (j >= 0 && entry >= 0 && entry < 15)
                        {
                            SokuteiData[j][slot, entry] = reader.ReadString();
                        }
                        else if (k >= 0)
                        {
                            txtKijyun[k].Text = reader.ReadString();
                            // Kijyunchi must have a public static string field with exactly this
                            // name, because GetField returns null otherwise and SetValue then
                            // throws.
                            typeof(Kijyunchi).GetField(KijyunName[k]).SetValue(null, txtKijyun[k].Text);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 基準値をKijyunchiに入れ、検診記録と一緒に保存する
        /// </summary>
        private void SokuteiRecord_Save()
        {
            int slot = StartUpForm._SelectIndex;
            // The whole file is rewritten on every save: limits first, then the entries.
            using (XmlTextWriter writer = new XmlTextWriter(StartUpForm.Path.strXml + "SokuteiRecord 0.xml", System.Text.Encoding.UTF8))
            {
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement("SokuteiRecord");
                writer.WriteStartElement("Kijyunchi");
                for (int k = 0; k < KijyunName.Length; k++)
                {
                    // Limits are copied into Kijyunchi as well as the file, so the chart and later
                    // loads use the same values.
                    typeof(Kijyunchi).GetField(KijyunName[k]).SetValue(null, txtKijyun[k].Text);
                    writer.WriteElementString(KijyunName[k], txtKijyun[k].Text);
                }
                writer.WriteEndElement();
                // Writing stops at the first empty date, which relies on entries being packed from
                // index 0 as the register handler keeps them.
                for (int i = 0; i < 15 && !string.IsNullOrEmpty(SokuteiRecord.SokuteiBi[slot, i]); i++)
                {
                    writer.WriteStartElement("Sokutei");
                    for (int j = 0; j < SokuteiData.Length; j++)
                    {
                        writer.WriteElementString(SokuteiName[j], SokuteiData[j][slot, i]);
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
        }

        /// <summary>
        /// 数値チェック：数値でない最初のテキストボックスを返す（空欄はallowEmptyのときだけ可）
        /// </summary>
        private TextBox NumCheck(TextBox[] txt, bool allowEmpty)
        {
            float f;
            foreach (TextBox t in txt)
            {
                // A box fails when it does not parse as float, unless it is empty and allowEmpty
                // is true; for input "1.2a" that box is returned.
                if (!(allowEmpty && t.Text == "") && !float.TryParse(t.Text, out f))
                {
                    return t;
                }
            }
            return null;
        }

        private void NumError(TextBox t)
        {
            MessageBox.Show("無効な文字「" + t.Text + "」が入力されました。"
                + "\r\n数値を入力し直してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            // Focus moves to the bad box so the user can retype it.
            t.Select();
        }
        #endregion

        #region イベント
        /// <summary>
        /// 登録：同じ日付は上書き、日付順に並べて新しい15件を残し保存する
        /// </summary>
        private void btn_Regist_Click(object sender, EventArgs e)
        {
            // Results may be blank but limits may not; results are checked first, so the first bad
            // result box is reported before any limit box.
            TextBox txtNG = NumCheck(txtValue, true) ?? NumCheck(txtKijyun, false);
            if (txtNG != null)
            {
                NumError(txtNG);
                return;
            }
            int slot = StartUpForm._SelectIndex;
            // Four-digit year plus two-digit month and day make a fixed-width string, so ordinal
            // comparison sorts dates in time order.
            string strDay = cmbx_Year.SelectedItem.ToString() + cmb_month.SelectedItem + cmb_day.SelectedItem;
            List<string[]> lst = new List<string[]>();
            string[] row = new string[SokuteiData.Length];
            row[0] = strDay;
            for (int j = 1; j < SokuteiData.Length; j++)
            {
                row[j] = txtValue[j - 1].Text;
            }
            lst.Add(row);
            for (int i = 0; i < 15; i++)
            {
                // An existing entry with the same date is skipped, so registering on that date
                // replaces it.
                if (!string.IsNullOrEmpty(SokuteiRecord.SokuteiBi[slot, i]) && SokuteiRecord.SokuteiBi[slot, i] != strDay)
                {
                    row = new string[SokuteiData.Length];
                    for (int j = 0; j < SokuteiData.Length; j++)
                    {
                        row[j] = SokuteiData[j][slot, i];
                    }
                    lst.Add(row);
                }
            }
            lst.Sort((a, b) => string.CompareOrdinal(a[0], b[0]));
            // At most fifteen existing entries plus the new one gives sixteen, so one removal of
            // the oldest, which sorts to index 0, keeps fifteen.
            if (lst.Count > 15)
            {
                lst.RemoveAt(0);
            }
            for (int i = 0; i < 15; i++)
            {
                for (int j = 0; j < SokuteiData.Length; j++)
                {
                    // Slots beyond the list are nulled so entries stay packed from index 0.
                    SokuteiData[j][slot, i] = i < lst.Count ? lst[i][j] : null;
                }
            }
            SokuteiRecord_Save();
            Chart_ReDraw();
        }

        /// <summary>
        /// 検診記録（index番目）を入力欄に表示（kirokuChartの日付ボタンから）
        /// </summary>
        public void set_data_to_TextBox(int index)
        {
            int slot = StartUpForm._SelectIndex;
            // The entry at index must hold an eight-character date, or Substring fails.
            cmbx_Year.SelectedItem = SokuteiRecord.SokuteiBi[slot, index].Substring(0, 4);
            cmb_month.SelectedItem = SokuteiRecord.SokuteiBi[slot, index].Substring(4, 2);
            cmb_day.SelectedItem = SokuteiRecord.SokuteiBi[slot, index].Substring(6, 2);
            for (int j = 1; j < SokuteiData.Length; j++)
            {
                txtValue[j - 1].Text = SokuteiData[j][slot, index];
            }
        }

        /// <summary>
        /// 表示項目の切替
        /// </summary>
        private void btn_select_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < btnSelect.Length; i++)
            {
                // Every button is reset first, so only the clicked one ends up highlighted.
                btnSelect[i].BackColor = SystemColors.Control;
                if (btnSelect[i] == sender)
                {
                    btnSelect[i].BackColor = Color.LightGreen;
                    kirokuChart1.selectBtnIndex = i;
                    kirokuChart1.txtVal1 = strVal1[i];
                    kirokuChart1.txtVal2 = strVal2[i];
                    kirokuChart1.txtVal3 = "0";
                }
            }
            Chart_ReDraw();
        }

        /// <summary>
        /// 表示件数の切替（5/10/15件）
        /// </summary>
        private void cmbx_Term_SelectedIndexChanged(object sender, EventArgs e)
        {
            // TermIndex is public so the chart can read it; the item text "05", "10" or "15" is
            // passed as the row count.
            TermIndex = cmbx_Term.SelectedIndex;
            kirokuChart1.txtChartCount = cmbx_Term.SelectedItem.ToString();
            kirokuChart1.txt_value_LocationChange(TermIndex);
            Chart_ReDraw();
        }

        /// <summary>
        /// 基準線の表示：基準値を確認して保存する
        /// </summary>
        private void chk_kijyun_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_kijyun.Checked)
            {
                // Checking validates every limit; on failure, unchecking re-enters this handler,
                // which redraws without limits, and then the error appears.
                TextBox txtNG = NumCheck(txtKijyun, false);
                if (txtNG != null)
                {
                    chk_kijyun.Checked = false;
                    NumError(txtNG);
                    return;
                }
                // Valid limits are saved at once, which also copies them into Kijyunchi before the
                // redraw.
                SokuteiRecord_Save();
            }
            Chart_ReDraw();
        }

        /// <summary>
        /// 基準値を変えたら基準線を消す（もう一度チェックすると確認・保存して描く）
        /// </summary>
        private void txt_kijyun_TextChanged(object sender, EventArgs e)
        {
            // When the box is already unchecked no CheckedChanged fires, so no redraw happens.
            chk_kijyun.Checked = false;
        }

        /// <summary>
        /// グラフの描き直し（日付ボタンと数値をクリアしてから再描画）
        /// </summary>
        private void Chart_ReDraw()
        {
            // The chart's date buttons, value texts and button colours are cleared before
            // Invalidate asks for a repaint, so nothing from the previous view remains.
            kirokuChart1.btn_day_Clear();
            kirokuChart1.txt_value_Clear();
            kirokuChart1.btn_day_BackColor_Reset();
            kirokuChart1.Invalidate();
        }
        #endregion
    }
}
