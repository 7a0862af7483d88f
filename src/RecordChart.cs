/*
 * Holds the control and data references for a Windows Forms user control and releases its
 * component container when the control is disposed. The fields are seven sets of 31 numbered
 * buttons, numbered labels and panels, two combo boxes, two date pickers, and a tooltip. Six
 * Button arrays, seven DataTable fields and a double array are declared without initializers, so
 * each stays null until some code assigns it. A private static field of the control's own type can
 * hold one instance shared by every RecordChart. The constant away selects
 * MidpointRounding.AwayFromZero, so Math.Round(2.5, away) gives 3 and Math.Round(-2.5, away) gives
 * -3, where the default ToEven mode gives 2 and -2.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data;
using System.Data.OleDb;

namespace Kanjinkaname
{
    /// <summary>
    /// 記録Chart
    /// </summary>
    public partial class RecordChart : System.Windows.Forms.UserControl
    {
        #region フィールド

        // 有効桁数(四捨五入)
        private const MidpointRounding away = MidpointRounding.AwayFromZero;
        /// <summary>
        /// panel30 and the six lbl_hiru labels come first, and lbl_hiru6 is declared before
        /// lbl_hiru1. The panel and label pairs that follow run panel31 with label27 up to panel37
        /// with label32, but the panel numbers skip 33. Panel and label numbers therefore do not
        /// stay a fixed distance apart, so match each pair by declaration order, not by arithmetic
        /// on the number.
        /// </summary>
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Label lbl_hiru6;
        private System.Windows.Forms.Label lbl_hiru5;
        private System.Windows.Forms.Label lbl_hiru4;
        private System.Windows.Forms.Label lbl_hiru3;
        private System.Windows.Forms.Label lbl_hiru2;
        private System.Windows.Forms.Label lbl_hiru1;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// panel18 is declared alone among the numbered buttons, apart from the other panels, and
        /// is not paired with a label here.
        /// </summary>
        private System.Windows.Forms.Panel panel18;
        /// <summary>
        /// The btn_asa set is split in three places: btn_asa1, then btn_asa24 down to btn_asa2, and
        /// later btn_asa31 down to btn_asa25 further down the field list. Together they give
        /// exactly 31 buttons, the same count as each other set. A search for one btn_asa number
        /// can miss the rest.
        /// </summary>
        private System.Windows.Forms.Button btn_asa1;
        private System.Windows.Forms.Button btn_asa24;
        private System.Windows.Forms.Button btn_asa23;
        private System.Windows.Forms.Button btn_asa22;
        private System.Windows.Forms.Button btn_asa21;
        private System.Windows.Forms.Button btn_asa20;
        private System.Windows.Forms.Button btn_asa19;
        private System.Windows.Forms.Button btn_asa18;
        private System.Windows.Forms.Button btn_asa17;
        private System.Windows.Forms.Button btn_asa16;
        private System.Windows.Forms.Button btn_asa15;
        private System.Windows.Forms.Button btn_asa14;
        private System.Windows.Forms.Button btn_asa13;
        private System.Windows.Forms.Button btn_asa12;
        private System.Windows.Forms.Button btn_asa11;
        private System.Windows.Forms.Button btn_asa10;
        private System.Windows.Forms.Button btn_asa9;
        private System.Windows.Forms.Button btn_asa8;
        private System.Windows.Forms.Button btn_asa7;
        private System.Windows.Forms.Button btn_asa6;
        private System.Windows.Forms.Button btn_asa5;
        private System.Windows.Forms.Button btn_asa4;
        private System.Windows.Forms.Button btn_asa3;
        private System.Windows.Forms.Button btn_asa2;
        /// <summary>
        /// btn_day31 down to btn_day1 form a full set of 31 buttons. Unlike the other six button
        /// sets, this one has no Button array field declared beside it.
        /// </summary>
        private System.Windows.Forms.Button btn_day31;
        private System.Windows.Forms.Button btn_day30;
        private System.Windows.Forms.Button btn_day29;
        private System.Windows.Forms.Button btn_day28;
        private System.Windows.Forms.Button btn_day27;
        private System.Windows.Forms.Button btn_day26;
        private System.Windows.Forms.Button btn_day25;
        private System.Windows.Forms.Button btn_day24;
        private System.Windows.Forms.Button btn_day23;
        private System.Windows.Forms.Button btn_day22;
        private System.Windows.Forms.Button btn_day21;
        private System.Windows.Forms.Button btn_day20;
        private System.Windows.Forms.Button btn_day19;
        private System.Windows.Forms.Button btn_day18;
        private System.Windows.Forms.Button btn_day17;
        private System.Windows.Forms.Button btn_day16;
        private System.Windows.Forms.Button btn_day15;
        private System.Windows.Forms.Button btn_day14;
        private System.Windows.Forms.Button btn_day13;
        private System.Windows.Forms.Button btn_day12;
        private System.Windows.Forms.Button btn_day11;
        private System.Windows.Forms.Button btn_day10;
        private System.Windows.Forms.Button btn_day9;
        private System.Windows.Forms.Button btn_day8;
        private System.Windows.Forms.Button btn_day7;
        private System.Windows.Forms.Button btn_day6;
        private System.Windows.Forms.Button btn_day5;
        private System.Windows.Forms.Button btn_day4;
        private System.Windows.Forms.Button btn_day3;
        private System.Windows.Forms.Button btn_day2;
        private System.Windows.Forms.Button btn_day1;
        /// <summary>
        /// btn_other31 to btn_other1: one of six 31-button sets whose prefix matches one of the
        /// Button arrays declared below, here btnOther. The field declarations do not put these
        /// buttons into that array.
        /// </summary>
        private System.Windows.Forms.Button btn_other31;
        private System.Windows.Forms.Button btn_other30;
        private System.Windows.Forms.Button btn_other29;
        private System.Windows.Forms.Button btn_other28;
        private System.Windows.Forms.Button btn_other27;
        private System.Windows.Forms.Button btn_other26;
        private System.Windows.Forms.Button btn_other25;
        private System.Windows.Forms.Button btn_other24;
        private System.Windows.Forms.Button btn_other23;
        private System.Windows.Forms.Button btn_other22;
        private System.Windows.Forms.Button btn_other21;
        private System.Windows.Forms.Button btn_other20;
        private System.Windows.Forms.Button btn_other19;
        private System.Windows.Forms.Button btn_other18;
        private System.Windows.Forms.Button btn_other17;
        private System.Windows.Forms.Button btn_other16;
        private System.Windows.Forms.Button btn_other15;
        private System.Windows.Forms.Button btn_other14;
        private System.Windows.Forms.Button btn_other13;
        private System.Windows.Forms.Button btn_other12;
        private System.Windows.Forms.Button btn_other11;
        private System.Windows.Forms.Button btn_other10;
        private System.Windows.Forms.Button btn_other9;
        private System.Windows.Forms.Button btn_other8;
        private System.Windows.Forms.Button btn_other7;
        private System.Windows.Forms.Button btn_other6;
        private System.Windows.Forms.Button btn_other5;
        private System.Windows.Forms.Button btn_other4;
        private System.Windows.Forms.Button btn_other3;
        private System.Windows.Forms.Button btn_other2;
        private System.Windows.Forms.Button btn_other1;
        /// <summary>
        /// btn_oyatsuB31 to btn_oyatsuB1. The name pairs with the btnOyatsuB array, and the
        /// separate btn_oyatsuA set follows. Keep the A and B suffixes apart when wiring handlers,
        /// because the two sets differ only by that letter.
        /// </summary>
        private System.Windows.Forms.Button btn_oyatsuB31;
        private System.Windows.Forms.Button btn_oyatsuB30;
        private System.Windows.Forms.Button btn_oyatsuB29;
        private System.Windows.Forms.Button btn_oyatsuB28;
        private System.Windows.Forms.Button btn_oyatsuB27;
        private System.Windows.Forms.Button btn_oyatsuB26;
        private System.Windows.Forms.Button btn_oyatsuB25;
        private System.Windows.Forms.Button btn_oyatsuB24;
        private System.Windows.Forms.Button btn_oyatsuB23;
        private System.Windows.Forms.Button btn_oyatsuB22;
        private System.Windows.Forms.Button btn_oyatsuB21;
        private System.Windows.Forms.Button btn_oyatsuB20;
        private System.Windows.Forms.Button btn_oyatsuB19;
        private System.Windows.Forms.Button btn_oyatsuB18;
        private System.Windows.Forms.Button btn_oyatsuB17;
        private System.Windows.Forms.Button btn_oyatsuB16;
        private System.Windows.Forms.Button btn_oyatsuB15;
        private System.Windows.Forms.Button btn_oyatsuB14;
        private System.Windows.Forms.Button btn_oyatsuB13;
        private System.Windows.Forms.Button btn_oyatsuB12;
        private System.Windows.Forms.Button btn_oyatsuB11;
        private System.Windows.Forms.Button btn_oyatsuB10;
        private System.Windows.Forms.Button btn_oyatsuB9;
        private System.Windows.Forms.Button btn_oyatsuB8;
        private System.Windows.Forms.Button btn_oyatsuB7;
        private System.Windows.Forms.Button btn_oyatsuB6;
        private System.Windows.Forms.Button btn_oyatsuB5;
        private System.Windows.Forms.Button btn_oyatsuB4;
        private System.Windows.Forms.Button btn_oyatsuB3;
        private System.Windows.Forms.Button btn_oyatsuB2;
        private System.Windows.Forms.Button btn_oyatsuB1;
        private System.Windows.Forms.Button btn_oyatsuA31;
        private System.Windows.Forms.Button btn_oyatsuA30;
        private System.Windows.Forms.Button btn_oyatsuA29;
        private System.Windows.Forms.Button btn_oyatsuA28;
        private System.Windows.Forms.Button btn_oyatsuA27;
        private System.Windows.Forms.Button btn_oyatsuA26;
        private System.Windows.Forms.Button btn_oyatsuA25;
        private System.Windows.Forms.Button btn_oyatsuA24;
        private System.Windows.Forms.Button btn_oyatsuA23;
        private System.Windows.Forms.Button btn_oyatsuA22;
        private System.Windows.Forms.Button btn_oyatsuA21;
        private System.Windows.Forms.Button btn_oyatsuA20;
        private System.Windows.Forms.Button btn_oyatsuA19;
        private System.Windows.Forms.Button btn_oyatsuA18;
        private System.Windows.Forms.Button btn_oyatsuA17;
        private System.Windows.Forms.Button btn_oyatsuA16;
        private System.Windows.Forms.Button btn_oyatsuA15;
        private System.Windows.Forms.Button btn_oyatsuA14;
        private System.Windows.Forms.Button btn_oyatsuA13;
        private System.Windows.Forms.Button btn_oyatsuA12;
        private System.Windows.Forms.Button btn_oyatsuA11;
        private System.Windows.Forms.Button btn_oyatsuA10;
        private System.Windows.Forms.Button btn_oyatsuA9;
        private System.Windows.Forms.Button btn_oyatsuA8;
        private System.Windows.Forms.Button btn_oyatsuA7;
        private System.Windows.Forms.Button btn_oyatsuA6;
        private System.Windows.Forms.Button btn_oyatsuA5;
        private System.Windows.Forms.Button btn_oyatsuA4;
        private System.Windows.Forms.Button btn_oyatsuA3;
        private System.Windows.Forms.Button btn_oyatsuA2;
        private System.Windows.Forms.Button btn_oyatsuA1;
        /// <summary>
        /// btn_yuu31 to btn_yuu1, a full set of 31 declared in descending order like the sets
        /// around it.
        /// </summary>
        private System.Windows.Forms.Button btn_yuu31;
        private System.Windows.Forms.Button btn_yuu30;
        private System.Windows.Forms.Button btn_yuu29;
        private System.Windows.Forms.Button btn_yuu28;
        private System.Windows.Forms.Button btn_yuu27;
        private System.Windows.Forms.Button btn_yuu26;
        private System.Windows.Forms.Button btn_yuu25;
        private System.Windows.Forms.Button btn_yuu24;
        private System.Windows.Forms.Button btn_yuu23;
        private System.Windows.Forms.Button btn_yuu22;
        private System.Windows.Forms.Button btn_yuu21;
        private System.Windows.Forms.Button btn_yuu20;
        private System.Windows.Forms.Button btn_yuu19;
        private System.Windows.Forms.Button btn_yuu18;
        private System.Windows.Forms.Button btn_yuu17;
        private System.Windows.Forms.Button btn_yuu16;
        private System.Windows.Forms.Button btn_yuu15;
        private System.Windows.Forms.Button btn_yuu14;
        private System.Windows.Forms.Button btn_yuu13;
        private System.Windows.Forms.Button btn_yuu12;
        private System.Windows.Forms.Button btn_yuu11;
        private System.Windows.Forms.Button btn_yuu10;
        private System.Windows.Forms.Button btn_yuu9;
        private System.Windows.Forms.Button btn_yuu8;
        private System.Windows.Forms.Button btn_yuu7;
        private System.Windows.Forms.Button btn_yuu6;
        private System.Windows.Forms.Button btn_yuu5;
        private System.Windows.Forms.Button btn_yuu4;
        private System.Windows.Forms.Button btn_yuu3;
        private System.Windows.Forms.Button btn_yuu2;
        private System.Windows.Forms.Button btn_yuu1;
        /// <summary>
        /// btn_hiru31 to btn_hiru1. This set shares the hiru prefix with the six lbl_hiru labels
        /// near the top of the fields, but those are Labels, not Buttons.
        /// </summary>
        private System.Windows.Forms.Button btn_hiru31;
        private System.Windows.Forms.Button btn_hiru30;
        private System.Windows.Forms.Button btn_hiru29;
        private System.Windows.Forms.Button btn_hiru28;
        private System.Windows.Forms.Button btn_hiru27;
        private System.Windows.Forms.Button btn_hiru26;
        private System.Windows.Forms.Button btn_hiru25;
        private System.Windows.Forms.Button btn_hiru24;
        private System.Windows.Forms.Button btn_hiru23;
        private System.Windows.Forms.Button btn_hiru22;
        private System.Windows.Forms.Button btn_hiru21;
        private System.Windows.Forms.Button btn_hiru20;
        private System.Windows.Forms.Button btn_hiru19;
        private System.Windows.Forms.Button btn_hiru18;
        private System.Windows.Forms.Button btn_hiru17;
        private System.Windows.Forms.Button btn_hiru16;
        private System.Windows.Forms.Button btn_hiru15;
        private System.Windows.Forms.Button btn_hiru14;
        private System.Windows.Forms.Button btn_hiru13;
        private System.Windows.Forms.Button btn_hiru12;
        private System.Windows.Forms.Button btn_hiru11;
        private System.Windows.Forms.Button btn_hiru10;
        private System.Windows.Forms.Button btn_hiru9;
        private System.Windows.Forms.Button btn_hiru8;
        private System.Windows.Forms.Button btn_hiru7;
        private System.Windows.Forms.Button btn_hiru6;
        private System.Windows.Forms.Button btn_hiru5;
        private System.Windows.Forms.Button btn_hiru4;
        private System.Windows.Forms.Button btn_hiru3;
        private System.Windows.Forms.Button btn_hiru2;
        private System.Windows.Forms.Button btn_hiru1;
        /// <summary>
        /// These seven fields complete the btn_asa set, bringing it to the same 31 buttons as every
        /// other set.
        /// </summary>
        private System.Windows.Forms.Button btn_asa31;
        private System.Windows.Forms.Button btn_asa30;
        private System.Windows.Forms.Button btn_asa29;
        private System.Windows.Forms.Button btn_asa28;
        private System.Windows.Forms.Button btn_asa27;
        private System.Windows.Forms.Button btn_asa26;
        private System.Windows.Forms.Button btn_asa25;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Six panels, pnl_nutrientVal1 to pnl_nutrientVal6, with two label sets of six:
        /// lbl_chartVal1 to lbl_chartVal6 and lbl_kijyunVal1 to lbl_kijyunVal6. Each set is
        /// numbered 1 to 6 but declared out of order, so look them up by name rather than by
        /// position in this list.
        /// </summary>
        private System.Windows.Forms.Panel pnl_nutrientVal4;
        private System.Windows.Forms.Panel pnl_nutrientVal3;
        private System.Windows.Forms.Panel pnl_nutrientVal2;
        private System.Windows.Forms.Panel pnl_nutrientVal1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_chartVal1;
        private System.Windows.Forms.Label lbl_chartVal4;
        private System.Windows.Forms.Label lbl_chartVal3;
        private System.Windows.Forms.Label lbl_chartVal2;
        private System.Windows.Forms.Label lbl_kijyunVal4;
        private System.Windows.Forms.Label lbl_kijyunVal3;
        private System.Windows.Forms.Label lbl_kijyunVal2;
        private System.Windows.Forms.Label lbl_kijyunVal1;
        private System.Windows.Forms.Label lbl_chartVal6;
        private System.Windows.Forms.Label lbl_chartVal5;
        private System.Windows.Forms.Panel pnl_nutrientVal6;
        private System.Windows.Forms.Panel pnl_nutrientVal5;
        private System.Windows.Forms.Label lbl_kijyunVal5;
        private System.Windows.Forms.Label lbl_kijyunVal6;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel15;
        /// <summary>
        /// txt_ProteinDisc is declared as a Label, not a TextBox, so it shows text but cannot take
        /// user input despite its prefix.
        /// </summary>
        private System.Windows.Forms.Label txt_ProteinDisc;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// A single ToolTip component can attach hover text to any number of controls through
        /// SetToolTip, so one instance is enough for the whole control.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// cmbx_Year is private, so only code inside RecordChart can read or change the year
        /// selection directly.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbx_Year;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbl_Stat;

        /// <summary>
        /// cmb_month is the only public control field, so code outside RecordChart can read or set
        /// its selection directly. Any handler on it can then fire from outside callers as well as
        /// from the user.
        /// </summary>
        public System.Windows.Forms.ComboBox cmb_month;
        /// <summary>
        /// Two DateTimePicker fields. Nothing in these declarations keeps dTP_First at or before
        /// dTP_Last, so any code that reads them as a range must check the order itself.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dTP_Last;
        private System.Windows.Forms.DateTimePicker dTP_First;

        /// <summary>
        /// Being static, this reference is shared by every RecordChart, holds at most one instance
        /// at a time, and keeps whatever it refers to reachable after that control is closed,
        /// unless it is cleared.
        /// </summary>
        private static RecordChart InsRecordChart;
        // 食事時間帯ボタンの配列
        Button[] btnAsa;
        /// <summary>
        /// Like btnAsa above, these arrays have no initializer and are null until assigned.
        /// Indexing one before it is created throws NullReferenceException. An array of length 31
        /// would take indexes 0 to 30 for buttons numbered 1 to 31.
        /// </summary>
        Button[] btnHiru;
        Button[] btnYuu;
        Button[] btnOyatsuA;
        Button[] btnOyatsuB;
        Button[] btnOther;

        /// <summary>
        /// One DataTable per button array prefix, plus GraphAll, all null until assigned. A read of
        /// Rows or Columns on any of them before it is filled throws NullReferenceException.
        /// </summary>
        private DataTable GraphMor;
        private DataTable GraphLun;
        private DataTable GraphDin;
        private DataTable GraphSn01;
        private DataTable GraphSn02;
        private DataTable GraphOth;
        private DataTable GraphAll;
        /// <summary>
        /// dData has no initializer, so its length is set only when an array is assigned. Code
        /// reading it must check for null first.
        /// </summary>
        private double[] dData;

        #endregion フィールド

        #region メソッド集

        /// <summary>
        /// Standard Dispose pattern. Managed resources are released only when disposing is true,
        /// meaning an explicit Dispose call rather than finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where components was never created, so Dispose still
            // completes and reaches the base call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call comes last and is made in every case, including when disposing is
            // false, so the UserControl always releases its own handle and child controls after
            // this class's cleanup.
            base.Dispose(disposing);
        }

        #endregion メソッド集
    }
}
