using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public partial class RecordChart : UserControl
    {
        /// <summary>
        /// Layout is suspended first; setup continues in InitializeOtherAndSnackButtons, InitializeMainMealButtons and InitializeChartControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordChart));
            this.panel30 = new System.Windows.Forms.Panel();
            this.cmbx_Year = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmb_month = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_day31 = new System.Windows.Forms.Button();
            this.btn_day30 = new System.Windows.Forms.Button();
            this.btn_day29 = new System.Windows.Forms.Button();
            this.btn_day28 = new System.Windows.Forms.Button();
            this.btn_day27 = new System.Windows.Forms.Button();
            this.btn_day26 = new System.Windows.Forms.Button();
            this.btn_day25 = new System.Windows.Forms.Button();
            this.btn_day24 = new System.Windows.Forms.Button();
            this.btn_day23 = new System.Windows.Forms.Button();
            this.btn_day22 = new System.Windows.Forms.Button();
            this.btn_day21 = new System.Windows.Forms.Button();
            this.btn_day20 = new System.Windows.Forms.Button();
            this.btn_day19 = new System.Windows.Forms.Button();
            this.btn_day18 = new System.Windows.Forms.Button();
            this.btn_day17 = new System.Windows.Forms.Button();
            this.btn_day16 = new System.Windows.Forms.Button();
            this.btn_day15 = new System.Windows.Forms.Button();
            this.btn_day14 = new System.Windows.Forms.Button();
            this.btn_day13 = new System.Windows.Forms.Button();
            this.btn_day12 = new System.Windows.Forms.Button();
            this.btn_day11 = new System.Windows.Forms.Button();
            this.btn_day10 = new System.Windows.Forms.Button();
            this.btn_day9 = new System.Windows.Forms.Button();
            this.btn_day8 = new System.Windows.Forms.Button();
            this.btn_day7 = new System.Windows.Forms.Button();
            this.btn_day6 = new System.Windows.Forms.Button();
            this.btn_day5 = new System.Windows.Forms.Button();
            this.btn_day4 = new System.Windows.Forms.Button();
            this.btn_day3 = new System.Windows.Forms.Button();
            this.btn_day2 = new System.Windows.Forms.Button();
            this.btn_day1 = new System.Windows.Forms.Button();
            this.btn_other31 = new System.Windows.Forms.Button();
            this.btn_other30 = new System.Windows.Forms.Button();
            this.btn_other29 = new System.Windows.Forms.Button();
            this.btn_other28 = new System.Windows.Forms.Button();
            this.btn_other27 = new System.Windows.Forms.Button();
            this.btn_other26 = new System.Windows.Forms.Button();
            this.btn_other25 = new System.Windows.Forms.Button();
            this.btn_other24 = new System.Windows.Forms.Button();
            this.btn_other23 = new System.Windows.Forms.Button();
            this.btn_other22 = new System.Windows.Forms.Button();
            this.btn_other21 = new System.Windows.Forms.Button();
            this.btn_other20 = new System.Windows.Forms.Button();
            this.btn_other19 = new System.Windows.Forms.Button();
            this.btn_other18 = new System.Windows.Forms.Button();
            this.btn_other17 = new System.Windows.Forms.Button();
            this.btn_other16 = new System.Windows.Forms.Button();
            this.btn_other15 = new System.Windows.Forms.Button();
            this.btn_other14 = new System.Windows.Forms.Button();
            this.btn_other13 = new System.Windows.Forms.Button();
            this.btn_other12 = new System.Windows.Forms.Button();
            this.btn_other11 = new System.Windows.Forms.Button();
            this.btn_other10 = new System.Windows.Forms.Button();
            this.btn_other9 = new System.Windows.Forms.Button();
            this.btn_other8 = new System.Windows.Forms.Button();
            this.btn_other7 = new System.Windows.Forms.Button();
            this.btn_other6 = new System.Windows.Forms.Button();
            this.btn_other5 = new System.Windows.Forms.Button();
            this.btn_other4 = new System.Windows.Forms.Button();
            this.btn_other3 = new System.Windows.Forms.Button();
            this.btn_other2 = new System.Windows.Forms.Button();
            this.btn_other1 = new System.Windows.Forms.Button();
            this.btn_oyatsuB31 = new System.Windows.Forms.Button();
            this.btn_oyatsuB30 = new System.Windows.Forms.Button();
            this.btn_oyatsuB29 = new System.Windows.Forms.Button();
            this.btn_oyatsuB28 = new System.Windows.Forms.Button();
            this.btn_oyatsuB27 = new System.Windows.Forms.Button();
            this.btn_oyatsuB26 = new System.Windows.Forms.Button();
            this.btn_oyatsuB25 = new System.Windows.Forms.Button();
            this.btn_oyatsuB24 = new System.Windows.Forms.Button();
            this.btn_oyatsuB23 = new System.Windows.Forms.Button();
            this.btn_oyatsuB22 = new System.Windows.Forms.Button();
            this.btn_oyatsuB21 = new System.Windows.Forms.Button();
            this.btn_oyatsuB20 = new System.Windows.Forms.Button();
            this.btn_oyatsuB19 = new System.Windows.Forms.Button();
            this.btn_oyatsuB18 = new System.Windows.Forms.Button();
            this.btn_oyatsuB17 = new System.Windows.Forms.Button();
            this.btn_oyatsuB16 = new System.Windows.Forms.Button();
            this.btn_oyatsuB15 = new System.Windows.Forms.Button();
            this.btn_oyatsuB14 = new System.Windows.Forms.Button();
            this.btn_oyatsuB13 = new System.Windows.Forms.Button();
            this.btn_oyatsuB12 = new System.Windows.Forms.Button();
            this.btn_oyatsuB11 = new System.Windows.Forms.Button();
            this.btn_oyatsuB10 = new System.Windows.Forms.Button();
            this.btn_oyatsuB9 = new System.Windows.Forms.Button();
            this.btn_oyatsuB8 = new System.Windows.Forms.Button();
            this.btn_oyatsuB7 = new System.Windows.Forms.Button();
            this.btn_oyatsuB6 = new System.Windows.Forms.Button();
            this.btn_oyatsuB5 = new System.Windows.Forms.Button();
            this.btn_oyatsuB4 = new System.Windows.Forms.Button();
            this.btn_oyatsuB3 = new System.Windows.Forms.Button();
            this.btn_oyatsuB2 = new System.Windows.Forms.Button();
            this.btn_oyatsuB1 = new System.Windows.Forms.Button();
            this.btn_oyatsuA31 = new System.Windows.Forms.Button();
            this.btn_oyatsuA30 = new System.Windows.Forms.Button();
            this.btn_oyatsuA29 = new System.Windows.Forms.Button();
            this.btn_oyatsuA28 = new System.Windows.Forms.Button();
            this.btn_oyatsuA27 = new System.Windows.Forms.Button();
            this.btn_oyatsuA26 = new System.Windows.Forms.Button();
            this.btn_oyatsuA25 = new System.Windows.Forms.Button();
            this.btn_oyatsuA24 = new System.Windows.Forms.Button();
            this.btn_oyatsuA23 = new System.Windows.Forms.Button();
            this.btn_oyatsuA22 = new System.Windows.Forms.Button();
            this.btn_oyatsuA21 = new System.Windows.Forms.Button();
            this.btn_oyatsuA20 = new System.Windows.Forms.Button();
            this.btn_oyatsuA19 = new System.Windows.Forms.Button();
            this.btn_oyatsuA18 = new System.Windows.Forms.Button();
            this.btn_oyatsuA17 = new System.Windows.Forms.Button();
            this.btn_oyatsuA16 = new System.Windows.Forms.Button();
            this.btn_oyatsuA15 = new System.Windows.Forms.Button();
            this.btn_oyatsuA14 = new System.Windows.Forms.Button();
            this.btn_oyatsuA13 = new System.Windows.Forms.Button();
            this.btn_oyatsuA12 = new System.Windows.Forms.Button();
            this.btn_oyatsuA11 = new System.Windows.Forms.Button();
            this.btn_oyatsuA10 = new System.Windows.Forms.Button();
            this.btn_oyatsuA9 = new System.Windows.Forms.Button();
            this.btn_oyatsuA8 = new System.Windows.Forms.Button();
            this.btn_oyatsuA7 = new System.Windows.Forms.Button();
            this.btn_oyatsuA6 = new System.Windows.Forms.Button();
            this.btn_oyatsuA5 = new System.Windows.Forms.Button();
            this.btn_oyatsuA4 = new System.Windows.Forms.Button();
            this.btn_oyatsuA3 = new System.Windows.Forms.Button();
            this.btn_oyatsuA2 = new System.Windows.Forms.Button();
            this.btn_oyatsuA1 = new System.Windows.Forms.Button();
            this.btn_yuu31 = new System.Windows.Forms.Button();
            this.btn_yuu30 = new System.Windows.Forms.Button();
            this.btn_yuu29 = new System.Windows.Forms.Button();
            this.btn_yuu28 = new System.Windows.Forms.Button();
            this.btn_yuu27 = new System.Windows.Forms.Button();
            this.btn_yuu26 = new System.Windows.Forms.Button();
            this.btn_yuu25 = new System.Windows.Forms.Button();
            this.btn_yuu24 = new System.Windows.Forms.Button();
            this.btn_yuu23 = new System.Windows.Forms.Button();
            this.btn_yuu22 = new System.Windows.Forms.Button();
            this.btn_yuu21 = new System.Windows.Forms.Button();
            this.btn_yuu20 = new System.Windows.Forms.Button();
            this.btn_yuu19 = new System.Windows.Forms.Button();
            this.btn_yuu18 = new System.Windows.Forms.Button();
            this.btn_yuu17 = new System.Windows.Forms.Button();
            this.btn_yuu16 = new System.Windows.Forms.Button();
            this.btn_yuu15 = new System.Windows.Forms.Button();
            this.btn_yuu14 = new System.Windows.Forms.Button();
            this.btn_yuu13 = new System.Windows.Forms.Button();
            this.btn_yuu12 = new System.Windows.Forms.Button();
            this.btn_yuu11 = new System.Windows.Forms.Button();
            this.btn_yuu10 = new System.Windows.Forms.Button();
            this.btn_yuu9 = new System.Windows.Forms.Button();
            this.btn_yuu8 = new System.Windows.Forms.Button();
            this.btn_yuu7 = new System.Windows.Forms.Button();
            this.btn_yuu6 = new System.Windows.Forms.Button();
            this.btn_yuu5 = new System.Windows.Forms.Button();
            this.btn_yuu4 = new System.Windows.Forms.Button();
            this.btn_yuu3 = new System.Windows.Forms.Button();
            this.btn_yuu2 = new System.Windows.Forms.Button();
            this.btn_yuu1 = new System.Windows.Forms.Button();
            this.btn_hiru31 = new System.Windows.Forms.Button();
            this.btn_hiru30 = new System.Windows.Forms.Button();
            this.btn_hiru29 = new System.Windows.Forms.Button();
            this.btn_hiru28 = new System.Windows.Forms.Button();
            this.btn_hiru27 = new System.Windows.Forms.Button();
            this.btn_hiru26 = new System.Windows.Forms.Button();
            this.btn_hiru25 = new System.Windows.Forms.Button();
            this.btn_hiru24 = new System.Windows.Forms.Button();
            this.btn_hiru23 = new System.Windows.Forms.Button();
            this.btn_hiru22 = new System.Windows.Forms.Button();
            this.btn_hiru21 = new System.Windows.Forms.Button();
            this.btn_hiru20 = new System.Windows.Forms.Button();
            this.btn_hiru19 = new System.Windows.Forms.Button();
            this.btn_hiru18 = new System.Windows.Forms.Button();
            this.btn_hiru17 = new System.Windows.Forms.Button();
            this.btn_hiru16 = new System.Windows.Forms.Button();
            this.btn_hiru15 = new System.Windows.Forms.Button();
            this.btn_hiru14 = new System.Windows.Forms.Button();
            this.btn_hiru13 = new System.Windows.Forms.Button();
            this.btn_hiru12 = new System.Windows.Forms.Button();
            this.btn_hiru11 = new System.Windows.Forms.Button();
            this.btn_hiru10 = new System.Windows.Forms.Button();
            this.btn_hiru9 = new System.Windows.Forms.Button();
            this.btn_hiru8 = new System.Windows.Forms.Button();
            this.btn_hiru7 = new System.Windows.Forms.Button();
            this.btn_hiru6 = new System.Windows.Forms.Button();
            this.btn_hiru5 = new System.Windows.Forms.Button();
            this.btn_hiru4 = new System.Windows.Forms.Button();
            this.btn_hiru3 = new System.Windows.Forms.Button();
            this.btn_hiru2 = new System.Windows.Forms.Button();
            this.btn_hiru1 = new System.Windows.Forms.Button();
            this.btn_asa31 = new System.Windows.Forms.Button();
            this.btn_asa30 = new System.Windows.Forms.Button();
            this.btn_asa29 = new System.Windows.Forms.Button();
            this.btn_asa28 = new System.Windows.Forms.Button();
            this.btn_asa27 = new System.Windows.Forms.Button();
            this.btn_asa26 = new System.Windows.Forms.Button();
            this.btn_asa25 = new System.Windows.Forms.Button();
            this.btn_asa24 = new System.Windows.Forms.Button();
            this.btn_asa23 = new System.Windows.Forms.Button();
            this.btn_asa22 = new System.Windows.Forms.Button();
            this.btn_asa21 = new System.Windows.Forms.Button();
            this.btn_asa20 = new System.Windows.Forms.Button();
            this.btn_asa19 = new System.Windows.Forms.Button();
            this.btn_asa18 = new System.Windows.Forms.Button();
            this.btn_asa17 = new System.Windows.Forms.Button();
            this.btn_asa16 = new System.Windows.Forms.Button();
            this.btn_asa15 = new System.Windows.Forms.Button();
            this.btn_asa14 = new System.Windows.Forms.Button();
            this.btn_asa13 = new System.Windows.Forms.Button();
            this.btn_asa12 = new System.Windows.Forms.Button();
            this.btn_asa11 = new System.Windows.Forms.Button();
            this.btn_asa10 = new System.Windows.Forms.Button();
            this.btn_asa9 = new System.Windows.Forms.Button();
            this.btn_asa8 = new System.Windows.Forms.Button();
            this.btn_asa7 = new System.Windows.Forms.Button();
            this.btn_asa6 = new System.Windows.Forms.Button();
            this.btn_asa5 = new System.Windows.Forms.Button();
            this.btn_asa4 = new System.Windows.Forms.Button();
            this.btn_asa3 = new System.Windows.Forms.Button();
            this.btn_asa2 = new System.Windows.Forms.Button();
            this.btn_asa1 = new System.Windows.Forms.Button();
            this.lbl_hiru6 = new System.Windows.Forms.Label();
            this.lbl_hiru5 = new System.Windows.Forms.Label();
            this.lbl_hiru4 = new System.Windows.Forms.Label();
            this.lbl_hiru3 = new System.Windows.Forms.Label();
            this.lbl_hiru2 = new System.Windows.Forms.Label();
            this.lbl_hiru1 = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.panel35 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.panel37 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.lbl_chartVal4 = new System.Windows.Forms.Label();
            this.lbl_chartVal3 = new System.Windows.Forms.Label();
            this.lbl_chartVal2 = new System.Windows.Forms.Label();
            this.lbl_chartVal1 = new System.Windows.Forms.Label();
            this.pnl_nutrientVal4 = new System.Windows.Forms.Panel();
            this.pnl_nutrientVal3 = new System.Windows.Forms.Panel();
            this.pnl_nutrientVal2 = new System.Windows.Forms.Panel();
            this.pnl_nutrientVal1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_kijyunVal4 = new System.Windows.Forms.Label();
            this.lbl_kijyunVal3 = new System.Windows.Forms.Label();
            this.lbl_kijyunVal2 = new System.Windows.Forms.Label();
            this.lbl_kijyunVal1 = new System.Windows.Forms.Label();
            this.lbl_chartVal6 = new System.Windows.Forms.Label();
            this.lbl_chartVal5 = new System.Windows.Forms.Label();
            this.pnl_nutrientVal6 = new System.Windows.Forms.Panel();
            this.pnl_nutrientVal5 = new System.Windows.Forms.Panel();
            this.lbl_kijyunVal5 = new System.Windows.Forms.Label();
            this.lbl_kijyunVal6 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.txt_ProteinDisc = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.dTP_Last = new System.Windows.Forms.DateTimePicker();
            this.dTP_First = new System.Windows.Forms.DateTimePicker();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.lbl_Stat = new System.Windows.Forms.Label();
            this.panel30.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.SystemColors.Control;
            this.panel30.Controls.Add(this.cmbx_Year);
            this.panel30.Controls.Add(this.label6);
            this.panel30.Controls.Add(this.cmb_month);
            this.panel30.Controls.Add(this.label5);
            this.panel30.Controls.Add(this.btn_day31);
            this.panel30.Controls.Add(this.btn_day30);
            this.panel30.Controls.Add(this.btn_day29);
            this.panel30.Controls.Add(this.btn_day28);
            this.panel30.Controls.Add(this.btn_day27);
            this.panel30.Controls.Add(this.btn_day26);
            this.panel30.Controls.Add(this.btn_day25);
            this.panel30.Controls.Add(this.btn_day24);
            this.panel30.Controls.Add(this.btn_day23);
            this.panel30.Controls.Add(this.btn_day22);
            this.panel30.Controls.Add(this.btn_day21);
            this.panel30.Controls.Add(this.btn_day20);
            this.panel30.Controls.Add(this.btn_day19);
            this.panel30.Controls.Add(this.btn_day18);
            this.panel30.Controls.Add(this.btn_day17);
            this.panel30.Controls.Add(this.btn_day16);
            this.panel30.Controls.Add(this.btn_day15);
            this.panel30.Controls.Add(this.btn_day14);
            this.panel30.Controls.Add(this.btn_day13);
            this.panel30.Controls.Add(this.btn_day12);
            this.panel30.Controls.Add(this.btn_day11);
            this.panel30.Controls.Add(this.btn_day10);
            this.panel30.Controls.Add(this.btn_day9);
            this.panel30.Controls.Add(this.btn_day8);
            this.panel30.Controls.Add(this.btn_day7);
            this.panel30.Controls.Add(this.btn_day6);
            this.panel30.Controls.Add(this.btn_day5);
            this.panel30.Controls.Add(this.btn_day4);
            this.panel30.Controls.Add(this.btn_day3);
            this.panel30.Controls.Add(this.btn_day2);
            this.panel30.Controls.Add(this.btn_day1);
            this.panel30.Controls.Add(this.btn_other31);
            this.panel30.Controls.Add(this.btn_other30);
            this.panel30.Controls.Add(this.btn_other29);
            this.panel30.Controls.Add(this.btn_other28);
            this.panel30.Controls.Add(this.btn_other27);
            this.panel30.Controls.Add(this.btn_other26);
            this.panel30.Controls.Add(this.btn_other25);
            this.panel30.Controls.Add(this.btn_other24);
            this.panel30.Controls.Add(this.btn_other23);
            this.panel30.Controls.Add(this.btn_other22);
            this.panel30.Controls.Add(this.btn_other21);
            this.panel30.Controls.Add(this.btn_other20);
            this.panel30.Controls.Add(this.btn_other19);
            this.panel30.Controls.Add(this.btn_other18);
            this.panel30.Controls.Add(this.btn_other17);
            this.panel30.Controls.Add(this.btn_other16);
            this.panel30.Controls.Add(this.btn_other15);
            this.panel30.Controls.Add(this.btn_other14);
            this.panel30.Controls.Add(this.btn_other13);
            this.panel30.Controls.Add(this.btn_other12);
            this.panel30.Controls.Add(this.btn_other11);
            this.panel30.Controls.Add(this.btn_other10);
            this.panel30.Controls.Add(this.btn_other9);
            this.panel30.Controls.Add(this.btn_other8);
            this.panel30.Controls.Add(this.btn_other7);
            this.panel30.Controls.Add(this.btn_other6);
            this.panel30.Controls.Add(this.btn_other5);
            this.panel30.Controls.Add(this.btn_other4);
            this.panel30.Controls.Add(this.btn_other3);
            this.panel30.Controls.Add(this.btn_other2);
            this.panel30.Controls.Add(this.btn_other1);
            this.panel30.Controls.Add(this.btn_oyatsuB31);
            this.panel30.Controls.Add(this.btn_oyatsuB30);
            this.panel30.Controls.Add(this.btn_oyatsuB29);
            this.panel30.Controls.Add(this.btn_oyatsuB28);
            this.panel30.Controls.Add(this.btn_oyatsuB27);
            this.panel30.Controls.Add(this.btn_oyatsuB26);
            this.panel30.Controls.Add(this.btn_oyatsuB25);
            this.panel30.Controls.Add(this.btn_oyatsuB24);
            this.panel30.Controls.Add(this.btn_oyatsuB23);
            this.panel30.Controls.Add(this.btn_oyatsuB22);
            this.panel30.Controls.Add(this.btn_oyatsuB21);
            this.panel30.Controls.Add(this.btn_oyatsuB20);
            this.panel30.Controls.Add(this.btn_oyatsuB19);
            this.panel30.Controls.Add(this.btn_oyatsuB18);
            this.panel30.Controls.Add(this.btn_oyatsuB17);
            this.panel30.Controls.Add(this.btn_oyatsuB16);
            this.panel30.Controls.Add(this.btn_oyatsuB15);
            this.panel30.Controls.Add(this.btn_oyatsuB14);
            this.panel30.Controls.Add(this.btn_oyatsuB13);
            this.panel30.Controls.Add(this.btn_oyatsuB12);
            this.panel30.Controls.Add(this.btn_oyatsuB11);
            this.panel30.Controls.Add(this.btn_oyatsuB10);
            this.panel30.Controls.Add(this.btn_oyatsuB9);
            this.panel30.Controls.Add(this.btn_oyatsuB8);
            this.panel30.Controls.Add(this.btn_oyatsuB7);
            this.panel30.Controls.Add(this.btn_oyatsuB6);
            this.panel30.Controls.Add(this.btn_oyatsuB5);
            this.panel30.Controls.Add(this.btn_oyatsuB4);
            this.panel30.Controls.Add(this.btn_oyatsuB3);
            this.panel30.Controls.Add(this.btn_oyatsuB2);
            this.panel30.Controls.Add(this.btn_oyatsuB1);
            this.panel30.Controls.Add(this.btn_oyatsuA31);
            this.panel30.Controls.Add(this.btn_oyatsuA30);
            this.panel30.Controls.Add(this.btn_oyatsuA29);
            this.panel30.Controls.Add(this.btn_oyatsuA28);
            this.panel30.Controls.Add(this.btn_oyatsuA27);
            this.panel30.Controls.Add(this.btn_oyatsuA26);
            this.panel30.Controls.Add(this.btn_oyatsuA25);
            this.panel30.Controls.Add(this.btn_oyatsuA24);
            this.panel30.Controls.Add(this.btn_oyatsuA23);
            this.panel30.Controls.Add(this.btn_oyatsuA22);
            this.panel30.Controls.Add(this.btn_oyatsuA21);
            this.panel30.Controls.Add(this.btn_oyatsuA20);
            this.panel30.Controls.Add(this.btn_oyatsuA19);
            this.panel30.Controls.Add(this.btn_oyatsuA18);
            this.panel30.Controls.Add(this.btn_oyatsuA17);
            this.panel30.Controls.Add(this.btn_oyatsuA16);
            this.panel30.Controls.Add(this.btn_oyatsuA15);
            this.panel30.Controls.Add(this.btn_oyatsuA14);
            this.panel30.Controls.Add(this.btn_oyatsuA13);
            this.panel30.Controls.Add(this.btn_oyatsuA12);
            this.panel30.Controls.Add(this.btn_oyatsuA11);
            this.panel30.Controls.Add(this.btn_oyatsuA10);
            this.panel30.Controls.Add(this.btn_oyatsuA9);
            this.panel30.Controls.Add(this.btn_oyatsuA8);
            this.panel30.Controls.Add(this.btn_oyatsuA7);
            this.panel30.Controls.Add(this.btn_oyatsuA6);
            this.panel30.Controls.Add(this.btn_oyatsuA5);
            this.panel30.Controls.Add(this.btn_oyatsuA4);
            this.panel30.Controls.Add(this.btn_oyatsuA3);
            this.panel30.Controls.Add(this.btn_oyatsuA2);
            this.panel30.Controls.Add(this.btn_oyatsuA1);
            this.panel30.Controls.Add(this.btn_yuu31);
            this.panel30.Controls.Add(this.btn_yuu30);
            this.panel30.Controls.Add(this.btn_yuu29);
            this.panel30.Controls.Add(this.btn_yuu28);
            this.panel30.Controls.Add(this.btn_yuu27);
            this.panel30.Controls.Add(this.btn_yuu26);
            this.panel30.Controls.Add(this.btn_yuu25);
            this.panel30.Controls.Add(this.btn_yuu24);
            this.panel30.Controls.Add(this.btn_yuu23);
            this.panel30.Controls.Add(this.btn_yuu22);
            this.panel30.Controls.Add(this.btn_yuu21);
            this.panel30.Controls.Add(this.btn_yuu20);
            this.panel30.Controls.Add(this.btn_yuu19);
            this.panel30.Controls.Add(this.btn_yuu18);
            this.panel30.Controls.Add(this.btn_yuu17);
            this.panel30.Controls.Add(this.btn_yuu16);
            this.panel30.Controls.Add(this.btn_yuu15);
            this.panel30.Controls.Add(this.btn_yuu14);
            this.panel30.Controls.Add(this.btn_yuu13);
            this.panel30.Controls.Add(this.btn_yuu12);
            this.panel30.Controls.Add(this.btn_yuu11);
            this.panel30.Controls.Add(this.btn_yuu10);
            this.panel30.Controls.Add(this.btn_yuu9);
            this.panel30.Controls.Add(this.btn_yuu8);
            this.panel30.Controls.Add(this.btn_yuu7);
            this.panel30.Controls.Add(this.btn_yuu6);
            this.panel30.Controls.Add(this.btn_yuu5);
            this.panel30.Controls.Add(this.btn_yuu4);
            this.panel30.Controls.Add(this.btn_yuu3);
            this.panel30.Controls.Add(this.btn_yuu2);
            this.panel30.Controls.Add(this.btn_yuu1);
            this.panel30.Controls.Add(this.btn_hiru31);
            this.panel30.Controls.Add(this.btn_hiru30);
            this.panel30.Controls.Add(this.btn_hiru29);
            this.panel30.Controls.Add(this.btn_hiru28);
            this.panel30.Controls.Add(this.btn_hiru27);
            this.panel30.Controls.Add(this.btn_hiru26);
            this.panel30.Controls.Add(this.btn_hiru25);
            this.panel30.Controls.Add(this.btn_hiru24);
            this.panel30.Controls.Add(this.btn_hiru23);
            this.panel30.Controls.Add(this.btn_hiru22);
            this.panel30.Controls.Add(this.btn_hiru21);
            this.panel30.Controls.Add(this.btn_hiru20);
            this.panel30.Controls.Add(this.btn_hiru19);
            this.panel30.Controls.Add(this.btn_hiru18);
            this.panel30.Controls.Add(this.btn_hiru17);
            this.panel30.Controls.Add(this.btn_hiru16);
            this.panel30.Controls.Add(this.btn_hiru15);
            this.panel30.Controls.Add(this.btn_hiru14);
            this.panel30.Controls.Add(this.btn_hiru13);
            this.panel30.Controls.Add(this.btn_hiru12);
            this.panel30.Controls.Add(this.btn_hiru11);
            this.panel30.Controls.Add(this.btn_hiru10);
            this.panel30.Controls.Add(this.btn_hiru9);
            this.panel30.Controls.Add(this.btn_hiru8);
            this.panel30.Controls.Add(this.btn_hiru7);
            this.panel30.Controls.Add(this.btn_hiru6);
            this.panel30.Controls.Add(this.btn_hiru5);
            this.panel30.Controls.Add(this.btn_hiru4);
            this.panel30.Controls.Add(this.btn_hiru3);
            this.panel30.Controls.Add(this.btn_hiru2);
            this.panel30.Controls.Add(this.btn_hiru1);
            this.panel30.Controls.Add(this.btn_asa31);
            this.panel30.Controls.Add(this.btn_asa30);
            this.panel30.Controls.Add(this.btn_asa29);
            this.panel30.Controls.Add(this.btn_asa28);
            this.panel30.Controls.Add(this.btn_asa27);
            this.panel30.Controls.Add(this.btn_asa26);
            this.panel30.Controls.Add(this.btn_asa25);
            this.panel30.Controls.Add(this.btn_asa24);
            this.panel30.Controls.Add(this.btn_asa23);
            this.panel30.Controls.Add(this.btn_asa22);
            this.panel30.Controls.Add(this.btn_asa21);
            this.panel30.Controls.Add(this.btn_asa20);
            this.panel30.Controls.Add(this.btn_asa19);
            this.panel30.Controls.Add(this.btn_asa18);
            this.panel30.Controls.Add(this.btn_asa17);
            this.panel30.Controls.Add(this.btn_asa16);
            this.panel30.Controls.Add(this.btn_asa15);
            this.panel30.Controls.Add(this.btn_asa14);
            this.panel30.Controls.Add(this.btn_asa13);
            this.panel30.Controls.Add(this.btn_asa12);
            this.panel30.Controls.Add(this.btn_asa11);
            this.panel30.Controls.Add(this.btn_asa10);
            this.panel30.Controls.Add(this.btn_asa9);
            this.panel30.Controls.Add(this.btn_asa8);
            this.panel30.Controls.Add(this.btn_asa7);
            this.panel30.Controls.Add(this.btn_asa6);
            this.panel30.Controls.Add(this.btn_asa5);
            this.panel30.Controls.Add(this.btn_asa4);
            this.panel30.Controls.Add(this.btn_asa3);
            this.panel30.Controls.Add(this.btn_asa2);
            this.panel30.Controls.Add(this.btn_asa1);
            this.panel30.Controls.Add(this.lbl_hiru6);
            this.panel30.Controls.Add(this.lbl_hiru5);
            this.panel30.Controls.Add(this.lbl_hiru4);
            this.panel30.Controls.Add(this.lbl_hiru3);
            this.panel30.Controls.Add(this.lbl_hiru2);
            this.panel30.Controls.Add(this.lbl_hiru1);
            this.panel30.Controls.Add(this.panel31);
            this.panel30.Controls.Add(this.panel32);
            this.panel30.Controls.Add(this.panel34);
            this.panel30.Controls.Add(this.panel35);
            this.panel30.Controls.Add(this.panel36);
            this.panel30.Controls.Add(this.panel37);
            this.panel30.Location = new System.Drawing.Point(3, 3);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(200, 511);
            this.panel30.TabIndex = 287;
            // 
            // cmbx_Year
            // 
            this.cmbx_Year.FormattingEnabled = true;
            this.cmbx_Year.Location = new System.Drawing.Point(31, 6);
            this.cmbx_Year.MaxLength = 4;
            this.cmbx_Year.Name = "cmbx_Year";
            this.cmbx_Year.Size = new System.Drawing.Size(56, 20);
            this.cmbx_Year.TabIndex = 1173;
            this.cmbx_Year.SelectedIndexChanged += new System.EventHandler(this.cmbx_Year_SelectedIndexChanged);
            this.cmbx_Year.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumOnly_KeyPress);
            this.cmbx_Year.TextChanged += new System.EventHandler(this.cmbx_Year_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(154, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 926;
            this.label6.Text = "月";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cmb_month
            // 
            this.cmb_month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_month.FormattingEnabled = true;
            this.cmb_month.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cmb_month.Location = new System.Drawing.Point(113, 6);
            this.cmb_month.Name = "cmb_month";
            this.cmb_month.Size = new System.Drawing.Size(38, 20);
            this.cmb_month.TabIndex = 925;
            this.cmb_month.SelectedIndexChanged += new System.EventHandler(this.cmb_month_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(93, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 924;
            this.label5.Text = "年";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btn_day31
            // 
            this.btn_day31.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day31.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day31.ForeColor = System.Drawing.Color.Black;
            this.btn_day31.Image = ((System.Drawing.Image)(resources.GetObject("btn_day31.Image")));
            this.btn_day31.Location = new System.Drawing.Point(3, 488);
            this.btn_day31.Name = "btn_day31";
            this.btn_day31.Size = new System.Drawing.Size(27, 16);
            this.btn_day31.TabIndex = 922;
            this.btn_day31.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day31.UseVisualStyleBackColor = false;
            this.btn_day31.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day30
            // 
            this.btn_day30.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day30.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day30.ForeColor = System.Drawing.Color.Black;
            this.btn_day30.Image = ((System.Drawing.Image)(resources.GetObject("btn_day30.Image")));
            this.btn_day30.Location = new System.Drawing.Point(3, 473);
            this.btn_day30.Name = "btn_day30";
            this.btn_day30.Size = new System.Drawing.Size(27, 16);
            this.btn_day30.TabIndex = 921;
            this.btn_day30.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day30.UseVisualStyleBackColor = false;
            this.btn_day30.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day29
            // 
            this.btn_day29.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day29.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day29.ForeColor = System.Drawing.Color.Black;
            this.btn_day29.Image = ((System.Drawing.Image)(resources.GetObject("btn_day29.Image")));
            this.btn_day29.Location = new System.Drawing.Point(3, 459);
            this.btn_day29.Name = "btn_day29";
            this.btn_day29.Size = new System.Drawing.Size(27, 16);
            this.btn_day29.TabIndex = 920;
            this.btn_day29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day29.UseVisualStyleBackColor = false;
            this.btn_day29.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day28
            // 
            this.btn_day28.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day28.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day28.ForeColor = System.Drawing.Color.Black;
            this.btn_day28.Image = ((System.Drawing.Image)(resources.GetObject("btn_day28.Image")));
            this.btn_day28.Location = new System.Drawing.Point(3, 444);
            this.btn_day28.Name = "btn_day28";
            this.btn_day28.Size = new System.Drawing.Size(27, 16);
            this.btn_day28.TabIndex = 919;
            this.btn_day28.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day28.UseVisualStyleBackColor = false;
            this.btn_day28.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day27
            // 
            this.btn_day27.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day27.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day27.ForeColor = System.Drawing.Color.Black;
            this.btn_day27.Image = ((System.Drawing.Image)(resources.GetObject("btn_day27.Image")));
            this.btn_day27.Location = new System.Drawing.Point(3, 429);
            this.btn_day27.Name = "btn_day27";
            this.btn_day27.Size = new System.Drawing.Size(27, 16);
            this.btn_day27.TabIndex = 918;
            this.btn_day27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day27.UseVisualStyleBackColor = false;
            this.btn_day27.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day26
            // 
            this.btn_day26.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day26.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day26.ForeColor = System.Drawing.Color.Black;
            this.btn_day26.Image = ((System.Drawing.Image)(resources.GetObject("btn_day26.Image")));
            this.btn_day26.Location = new System.Drawing.Point(3, 415);
            this.btn_day26.Name = "btn_day26";
            this.btn_day26.Size = new System.Drawing.Size(27, 16);
            this.btn_day26.TabIndex = 917;
            this.btn_day26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day26.UseVisualStyleBackColor = false;
            this.btn_day26.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day25
            // 
            this.btn_day25.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day25.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day25.ForeColor = System.Drawing.Color.Black;
            this.btn_day25.Image = ((System.Drawing.Image)(resources.GetObject("btn_day25.Image")));
            this.btn_day25.Location = new System.Drawing.Point(3, 400);
            this.btn_day25.Name = "btn_day25";
            this.btn_day25.Size = new System.Drawing.Size(27, 16);
            this.btn_day25.TabIndex = 916;
            this.btn_day25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day25.UseVisualStyleBackColor = false;
            this.btn_day25.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day24
            // 
            this.btn_day24.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day24.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day24.ForeColor = System.Drawing.Color.Black;
            this.btn_day24.Image = ((System.Drawing.Image)(resources.GetObject("btn_day24.Image")));
            this.btn_day24.Location = new System.Drawing.Point(3, 385);
            this.btn_day24.Name = "btn_day24";
            this.btn_day24.Size = new System.Drawing.Size(27, 16);
            this.btn_day24.TabIndex = 915;
            this.btn_day24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day24.UseVisualStyleBackColor = false;
            this.btn_day24.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day23
            // 
            this.btn_day23.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day23.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day23.ForeColor = System.Drawing.Color.Black;
            this.btn_day23.Image = ((System.Drawing.Image)(resources.GetObject("btn_day23.Image")));
            this.btn_day23.Location = new System.Drawing.Point(3, 371);
            this.btn_day23.Name = "btn_day23";
            this.btn_day23.Size = new System.Drawing.Size(27, 16);
            this.btn_day23.TabIndex = 914;
            this.btn_day23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day23.UseVisualStyleBackColor = false;
            this.btn_day23.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day22
            // 
            this.btn_day22.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day22.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day22.ForeColor = System.Drawing.Color.Black;
            this.btn_day22.Image = ((System.Drawing.Image)(resources.GetObject("btn_day22.Image")));
            this.btn_day22.Location = new System.Drawing.Point(3, 356);
            this.btn_day22.Name = "btn_day22";
            this.btn_day22.Size = new System.Drawing.Size(27, 16);
            this.btn_day22.TabIndex = 913;
            this.btn_day22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day22.UseVisualStyleBackColor = false;
            this.btn_day22.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day21
            // 
            this.btn_day21.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day21.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day21.ForeColor = System.Drawing.Color.Black;
            this.btn_day21.Image = ((System.Drawing.Image)(resources.GetObject("btn_day21.Image")));
            this.btn_day21.Location = new System.Drawing.Point(3, 341);
            this.btn_day21.Name = "btn_day21";
            this.btn_day21.Size = new System.Drawing.Size(27, 16);
            this.btn_day21.TabIndex = 912;
            this.btn_day21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day21.UseVisualStyleBackColor = false;
            this.btn_day21.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day20
            // 
            this.btn_day20.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day20.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day20.ForeColor = System.Drawing.Color.Black;
            this.btn_day20.Image = ((System.Drawing.Image)(resources.GetObject("btn_day20.Image")));
            this.btn_day20.Location = new System.Drawing.Point(3, 327);
            this.btn_day20.Name = "btn_day20";
            this.btn_day20.Size = new System.Drawing.Size(27, 16);
            this.btn_day20.TabIndex = 911;
            this.btn_day20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day20.UseVisualStyleBackColor = false;
            this.btn_day20.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day19
            // 
            this.btn_day19.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day19.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day19.ForeColor = System.Drawing.Color.Black;
            this.btn_day19.Image = ((System.Drawing.Image)(resources.GetObject("btn_day19.Image")));
            this.btn_day19.Location = new System.Drawing.Point(3, 312);
            this.btn_day19.Name = "btn_day19";
            this.btn_day19.Size = new System.Drawing.Size(27, 16);
            this.btn_day19.TabIndex = 910;
            this.btn_day19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day19.UseVisualStyleBackColor = false;
            this.btn_day19.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day18
            // 
            this.btn_day18.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day18.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day18.ForeColor = System.Drawing.Color.Black;
            this.btn_day18.Image = ((System.Drawing.Image)(resources.GetObject("btn_day18.Image")));
            this.btn_day18.Location = new System.Drawing.Point(3, 297);
            this.btn_day18.Name = "btn_day18";
            this.btn_day18.Size = new System.Drawing.Size(27, 16);
            this.btn_day18.TabIndex = 909;
            this.btn_day18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day18.UseVisualStyleBackColor = false;
            this.btn_day18.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day17
            // 
            this.btn_day17.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day17.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day17.ForeColor = System.Drawing.Color.Black;
            this.btn_day17.Image = ((System.Drawing.Image)(resources.GetObject("btn_day17.Image")));
            this.btn_day17.Location = new System.Drawing.Point(3, 283);
            this.btn_day17.Name = "btn_day17";
            this.btn_day17.Size = new System.Drawing.Size(27, 16);
            this.btn_day17.TabIndex = 908;
            this.btn_day17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day17.UseVisualStyleBackColor = false;
            this.btn_day17.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day16
            // 
            this.btn_day16.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day16.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day16.ForeColor = System.Drawing.Color.Black;
            this.btn_day16.Image = ((System.Drawing.Image)(resources.GetObject("btn_day16.Image")));
            this.btn_day16.Location = new System.Drawing.Point(3, 268);
            this.btn_day16.Name = "btn_day16";
            this.btn_day16.Size = new System.Drawing.Size(27, 16);
            this.btn_day16.TabIndex = 907;
            this.btn_day16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day16.UseVisualStyleBackColor = false;
            this.btn_day16.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day15
            // 
            this.btn_day15.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day15.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day15.ForeColor = System.Drawing.Color.Black;
            this.btn_day15.Image = ((System.Drawing.Image)(resources.GetObject("btn_day15.Image")));
            this.btn_day15.Location = new System.Drawing.Point(3, 253);
            this.btn_day15.Name = "btn_day15";
            this.btn_day15.Size = new System.Drawing.Size(27, 16);
            this.btn_day15.TabIndex = 906;
            this.btn_day15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day15.UseVisualStyleBackColor = false;
            this.btn_day15.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day14
            // 
            this.btn_day14.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day14.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day14.ForeColor = System.Drawing.Color.Black;
            this.btn_day14.Image = ((System.Drawing.Image)(resources.GetObject("btn_day14.Image")));
            this.btn_day14.Location = new System.Drawing.Point(3, 239);
            this.btn_day14.Name = "btn_day14";
            this.btn_day14.Size = new System.Drawing.Size(27, 16);
            this.btn_day14.TabIndex = 905;
            this.btn_day14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day14.UseVisualStyleBackColor = false;
            this.btn_day14.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day13
            // 
            this.btn_day13.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day13.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day13.ForeColor = System.Drawing.Color.Black;
            this.btn_day13.Image = ((System.Drawing.Image)(resources.GetObject("btn_day13.Image")));
            this.btn_day13.Location = new System.Drawing.Point(3, 224);
            this.btn_day13.Name = "btn_day13";
            this.btn_day13.Size = new System.Drawing.Size(27, 16);
            this.btn_day13.TabIndex = 904;
            this.btn_day13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day13.UseVisualStyleBackColor = false;
            this.btn_day13.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day12
            // 
            this.btn_day12.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day12.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day12.ForeColor = System.Drawing.Color.Black;
            this.btn_day12.Image = ((System.Drawing.Image)(resources.GetObject("btn_day12.Image")));
            this.btn_day12.Location = new System.Drawing.Point(3, 209);
            this.btn_day12.Name = "btn_day12";
            this.btn_day12.Size = new System.Drawing.Size(27, 16);
            this.btn_day12.TabIndex = 903;
            this.btn_day12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day12.UseVisualStyleBackColor = false;
            this.btn_day12.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day11
            // 
            this.btn_day11.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day11.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day11.ForeColor = System.Drawing.Color.Black;
            this.btn_day11.Image = ((System.Drawing.Image)(resources.GetObject("btn_day11.Image")));
            this.btn_day11.Location = new System.Drawing.Point(3, 195);
            this.btn_day11.Name = "btn_day11";
            this.btn_day11.Size = new System.Drawing.Size(27, 16);
            this.btn_day11.TabIndex = 902;
            this.btn_day11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day11.UseVisualStyleBackColor = false;
            this.btn_day11.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day10
            // 
            this.btn_day10.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day10.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day10.ForeColor = System.Drawing.Color.Black;
            this.btn_day10.Image = ((System.Drawing.Image)(resources.GetObject("btn_day10.Image")));
            this.btn_day10.Location = new System.Drawing.Point(3, 180);
            this.btn_day10.Name = "btn_day10";
            this.btn_day10.Size = new System.Drawing.Size(27, 16);
            this.btn_day10.TabIndex = 901;
            this.btn_day10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day10.UseVisualStyleBackColor = false;
            this.btn_day10.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day9
            // 
            this.btn_day9.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day9.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day9.ForeColor = System.Drawing.Color.Black;
            this.btn_day9.Image = ((System.Drawing.Image)(resources.GetObject("btn_day9.Image")));
            this.btn_day9.Location = new System.Drawing.Point(3, 165);
            this.btn_day9.Name = "btn_day9";
            this.btn_day9.Size = new System.Drawing.Size(27, 16);
            this.btn_day9.TabIndex = 900;
            this.btn_day9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day9.UseVisualStyleBackColor = false;
            this.btn_day9.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day8
            // 
            this.btn_day8.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day8.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day8.ForeColor = System.Drawing.Color.Black;
            this.btn_day8.Image = ((System.Drawing.Image)(resources.GetObject("btn_day8.Image")));
            this.btn_day8.Location = new System.Drawing.Point(3, 151);
            this.btn_day8.Name = "btn_day8";
            this.btn_day8.Size = new System.Drawing.Size(27, 16);
            this.btn_day8.TabIndex = 899;
            this.btn_day8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day8.UseVisualStyleBackColor = false;
            this.btn_day8.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day7
            // 
            this.btn_day7.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day7.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day7.ForeColor = System.Drawing.Color.Black;
            this.btn_day7.Image = ((System.Drawing.Image)(resources.GetObject("btn_day7.Image")));
            this.btn_day7.Location = new System.Drawing.Point(3, 136);
            this.btn_day7.Name = "btn_day7";
            this.btn_day7.Size = new System.Drawing.Size(27, 16);
            this.btn_day7.TabIndex = 898;
            this.btn_day7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_day7.UseVisualStyleBackColor = false;
            this.btn_day7.Click += new System.EventHandler(this.btn_day_Click);
            // 
            // btn_day6
            // 
            this.btn_day6.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btn_day6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_day6.Font = new System.Drawing.Font("MS UI Gothic", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_day6.ForeColor = System.Drawing.Color.Black;
            this.btn_day6.Image = ((System.Drawing.Image)(resources.GetObject("btn_day6.Image")));
            this.btn_day6.Location = new System.Drawing.Point(3, 121);
            this.btn_day6.Name = "btn_day6";
            this.btn_day6.Size = new System.Drawing.Size(27, 16);
            this.btn_day6.TabIndex = 897;
            InitializeOtherAndSnackButtons();
            InitializeMainMealButtons();
            InitializeChartControls();
        }
    }
}
