/*
 * A WinForms user control that draws a line chart of one measured series across 5, 10 or 15 dates,
 * with a row of date buttons and a row of value boxes under the plot. On every Paint, Chart_Change
 * clears the surface, draws the grid for the count held in chartCount and moves the date buttons.
 * DataLine_Make then plots dots and segments for the series picked by selectBtnIndex, and
 * KijyunLine_Make adds dashed reference lines when the examination form's checkbox is ticked.
 * Values are scaled so the number in txt_val1 lands at y 0 and zero lands at y 240. The control
 * reads shared state from static members of StartUpForm, ExaminationForm and SokuteiRecord, and
 * exposes itself through the static _KirokuChart, which the Load handler sets and Paint uses.
 */
namespace Kanjinkaname
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;

  /// <summary>
  /// All drawing goes through CreateGraphics rather than the Paint event's Graphics, so each method
  /// paints straight onto the control, and the next Chart_Change wipes it.
  /// </summary>
  public class kirokuChart : UserControl
  {
    /// <summary>
    /// X of the vertical axis; the grid, the reference lines and the 15-column button layout all
    /// start here.
    /// </summary>
    private const int mLeft = 50;
    /// <summary>
    /// Y of the horizontal axis and of the value zero; plotted y values are offsets from it.
    /// </summary>
    private const int mBottom = 240;
    /// <summary>
    /// Holds whichever instance last ran its Load handler; Paint draws reference lines through this
    /// field, not through this.
    /// </summary>
    private static kirokuChart KirokuChart;
    /// <summary>
    /// Expected to be "05", "10" or "15". Chart_Change and btn_day_ViewChange switch on the string,
    /// and Paint turns it into the point count with int.Parse, so "05" gives 5.
    /// </summary>
    private string chartCount;
    /// <summary>
    /// Right end of the horizontal axis and of the reference lines. Only Chart_Change sets it, and
    /// only for the three known counts.
    /// </summary>
    private int mRight;
    /// <summary>
    /// Chooses which series Paint plots: 0 draws the two blood-pressure series, and 1 to 5 draw one
    /// series each. Any other value plots no series.
    /// </summary>
    public int selectBtnIndex;
    private System.Windows.Forms.TextBox txt_val1;
    private System.Windows.Forms.TextBox txt_val2;
    private System.Windows.Forms.TextBox txt_val3;
    private System.Windows.Forms.TextBox txt_value1;
    private System.Windows.Forms.TextBox txt_value2;
    private System.Windows.Forms.TextBox txt_value3;
    private System.Windows.Forms.TextBox txt_value4;
    private System.Windows.Forms.TextBox txt_value5;
    private System.Windows.Forms.TextBox txt_value6;
    private System.Windows.Forms.TextBox txt_value7;
    private System.Windows.Forms.TextBox txt_value8;
    private System.Windows.Forms.TextBox txt_value9;
    private System.Windows.Forms.TextBox txt_value10;
    private System.Windows.Forms.TextBox txt_value11;
    private System.Windows.Forms.TextBox txt_value12;
    private System.Windows.Forms.TextBox txt_value13;
    private System.Windows.Forms.TextBox txt_value14;
    private System.Windows.Forms.TextBox txt_value15;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    public System.Windows.Forms.Button btn_day1;
    public System.Windows.Forms.Button btn_day2;
    public System.Windows.Forms.Button btn_day3;
    public System.Windows.Forms.Button btn_day4;
    public System.Windows.Forms.Button btn_day5;
    public System.Windows.Forms.Button btn_day6;
    public System.Windows.Forms.Button btn_day7;
    public System.Windows.Forms.Button btn_day8;
    public System.Windows.Forms.Button btn_day9;
    public System.Windows.Forms.Button btn_day10;
    public System.Windows.Forms.Button btn_day11;
    public System.Windows.Forms.Button btn_day12;
    public System.Windows.Forms.Button btn_day13;
    public System.Windows.Forms.Button btn_day14;
    public System.Windows.Forms.Button btn_day15;
    /// <summary>
    /// Starts true and is set to false by the Load handler when the screen DPI is not 96.
    /// </summary>
    public bool blFkiroku = true;
    private System.ComponentModel.IContainer components = null;

    public kirokuChart()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Backing is the static KirokuChart field, so every instance shares one value.
    /// </summary>
    public static kirokuChart _KirokuChart
    {
      get
      {
        return KirokuChart;
      }

      set
      {
        KirokuChart = value;
      }
    }

    /// <summary>
    /// The setter only stores the string. The chart does not change until the next repaint or a
    /// direct Chart_Change call.
    /// </summary>
    public string txtChartCount
    {
      get
      {
        return this.chartCount;
      }

      set
      {
        this.chartCount = value;
      }
    }

    /// <summary>
    /// The number in this box is the value drawn at the top of the plot. HeightVal_Change parses it
    /// for every point and every reference line, so it must stay numeric.
    /// </summary>
    public string txtVal1
    {
      get
      {
        return this.txt_val1.Text;
      }

      set
      {
        this.txt_val1.Text = value;
      }
    }

    /// <summary>
    /// Only a label. Changing it moves nothing on the chart, because scaling reads txt_val1 alone.
    /// </summary>
    public string txtVal2
    {
      get
      {
        return this.txt_val2.Text;
      }

      set
      {
        this.txt_val2.Text = value;
      }
    }

    public string txtVal3
    {
      get
      {
        return this.txt_val3.Text;
      }

      set
      {
        this.txt_val3.Text = value;
      }
    }

    /// <summary>
    /// Registers this instance in _KirokuChart before anything else, so Paint can find it for
    /// reference lines.
    /// </summary>
    private void kirokuChart_Load(object sender, EventArgs e)
    {
      _KirokuChart = this;
      float dpiX;
      // A throwaway Graphics is created only to read the horizontal DPI of the display.
      using (Graphics graphics = this.CreateGraphics())
      {
        dpiX = graphics.DpiX;
        graphics.Dispose();
      }

      // With AutoScaleMode set to None, this check is the only DPI handling. Away from 96 DPI, it
      // shrinks the labels, value boxes and date buttons to a 7-point font.
      if (dpiX != 96f)
      {
        this.label1.Font = new Font("MS UI Gothic", 7f);
        this.label2.Font = new Font("MS UI Gothic", 7f);
        this.txt_value1.Font = new Font("MS UI Gothic", 7f);
        this.txt_value2.Font = new Font("MS UI Gothic", 7f);
        this.txt_value3.Font = new Font("MS UI Gothic", 7f);
        this.txt_value4.Font = new Font("MS UI Gothic", 7f);
        this.txt_value5.Font = new Font("MS UI Gothic", 7f);
        this.txt_value6.Font = new Font("MS UI Gothic", 7f);
        this.txt_value7.Font = new Font("MS UI Gothic", 7f);
        this.txt_value8.Font = new Font("MS UI Gothic", 7f);
        this.txt_value9.Font = new Font("MS UI Gothic", 7f);
        this.txt_value10.Font = new Font("MS UI Gothic", 7f);
        this.txt_value11.Font = new Font("MS UI Gothic", 7f);
        this.txt_value12.Font = new Font("MS UI Gothic", 7f);
        this.txt_value13.Font = new Font("MS UI Gothic", 7f);
        this.txt_value14.Font = new Font("MS UI Gothic", 7f);
        this.txt_value15.Font = new Font("MS UI Gothic", 7f);
        this.btn_day1.Font = new Font("MS UI Gothic", 7f);
        this.btn_day2.Font = new Font("MS UI Gothic", 7f);
        this.btn_day3.Font = new Font("MS UI Gothic", 7f);
        this.btn_day4.Font = new Font("MS UI Gothic", 7f);
        this.btn_day5.Font = new Font("MS UI Gothic", 7f);
        this.btn_day6.Font = new Font("MS UI Gothic", 7f);
        this.btn_day7.Font = new Font("MS UI Gothic", 7f);
        this.btn_day8.Font = new Font("MS UI Gothic", 7f);
        this.btn_day9.Font = new Font("MS UI Gothic", 7f);
        this.btn_day10.Font = new Font("MS UI Gothic", 7f);
        this.btn_day11.Font = new Font("MS UI Gothic", 7f);
        this.btn_day12.Font = new Font("MS UI Gothic", 7f);
        this.btn_day13.Font = new Font("MS UI Gothic", 7f);
        this.btn_day14.Font = new Font("MS UI Gothic", 7f);
        this.btn_day15.Font = new Font("MS UI Gothic", 7f);
        this.blFkiroku = false;
      }
    }

    private void DefaultLine_Make(object sender, PaintEventArgs e)
    {
      this.Chart_Change();
    }

    /// <summary>
    /// Clears the whole surface to WhiteSmoke, the control's BackColor, so any series or reference
    /// line drawn earlier is erased. It then draws the axis and grid and lays out the date buttons
    /// to match chartCount. If chartCount is null or unknown, only the vertical axis is drawn and
    /// mRight keeps its old value.
    /// </summary>
    public void Chart_Change()
    {
      Graphics graphics = this.CreateGraphics();
      graphics.Clear(Color.WhiteSmoke);
      graphics.DrawLine(Pens.Gray, mLeft, 0, mLeft, mBottom);
      int i;
      if (this.chartCount != null)
      {
        switch (this.chartCount)
        {
          // Five columns 164 px apart: 50 + 164 * 5 = 870, which is where the horizontal axis
          // ends.
          case "05":
            for (i = 1; i < 6; i++)
            {
              graphics.DrawLine(Pens.Gray, mLeft + (164 * i), 0, mLeft + (164 * i), mBottom);
            }

            graphics.DrawLine(Pens.Gray, mLeft, mBottom, 870, mBottom);
            this.mRight = 870;
            break;

          // Ten columns 82 px apart: 50 + 82 * 10 = 870, the same right edge as the five-column
          // layout.
          case "10":
            for (i = 1; i < 11; i++)
            {
              graphics.DrawLine(Pens.Gray, mLeft + (82 * i), 0, mLeft + (82 * i), mBottom);
            }

            graphics.DrawLine(Pens.Gray, mLeft, mBottom, 870, mBottom);
            this.mRight = 870;
            break;

          case "15":
            for (i = 1; i < 16; i++)
            {
              // Pitch 54 px for 15 dates: 50 + 54 * 15 = 860.
              graphics.DrawLine(Pens.Gray, mLeft + (54 * i), 0, mLeft + (54 * i), mBottom);
            }

            graphics.DrawLine(Pens.Gray, mLeft, mBottom, 860, mBottom);
            this.mRight = 860;
            break;
        }
      }

      graphics.Dispose();
      // The buttons are repositioned on every chart redraw, so they always follow chartCount.
      this.btn_day_ViewChange();
    }

    /// <summary>
    /// Returns a y offset from mBottom, so value kijyun on a scale whose top is sVal maps to
    /// mBottom plus this result. Example with sVal "300" and kijyun "150": 240 / 300 = 0.8, 0.8 *
    /// 150 = 120, and 120 - 240 = -120, giving y 120. A value of 300 gives -240, or y 0, and 0
    /// gives y 240. Text that float.Parse cannot read throws FormatException.
    /// </summary>
    private float HeightVal_Change(string sVal, string kijyun)
    {
      return ((240 / float.Parse(sVal)) * (float.Parse(sVal) - float.Parse(kijyun))) - 240f;
    }

    /// <summary>
    /// Draws one horizontal dashed line at reference value kijyun, from mLeft to mRight, in colour
    /// n+1 of Kijyun_Color for index n (0 to 6). Index 7 instead clears the whole surface to
    /// SystemColors.Control, and any other index draws nothing.
    /// </summary>
    public void KijyunLine_Make(int index, string kijyun)
    {
      Graphics graphics = this.CreateGraphics();
      Pen pen = null;
      if (index == 0)
      {
        // The colour member's string form must be an integer, because it is parsed with int.Parse
        // and used as an ARGB value.
        pen = new Pen(Color.FromArgb(int.Parse(Kijyun_Color.Kijyun_Color_01.ToString())));
        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
        graphics.DrawLine(pen, mLeft, mBottom + this.HeightVal_Change(this.txt_val1.Text, kijyun), this.mRight, mBottom + this.HeightVal_Change(this.txt_val1.Text, kijyun));
      }
      else if (index == 1)
      {
        pen = new Pen(Color.FromArgb(int.Parse(Kijyun_Color.Kijyun_Color_02.ToString())));
        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
        graphics.DrawLine(pen, mLeft, mBottom + this.HeightVal_Change(this.txt_val1.Text, kijyun), this.mRight, mBottom + this.HeightVal_Change(this.txt_val1.Text, kijyun));
      }
      else if (index == 2)
      {
        pen = new Pen(Color.FromArgb(int.Parse(Kijyun_Color.Kijyun_Color_03.ToString())));
        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
        graphics.DrawLine(pen, mLeft, mBottom + this.HeightVal_Change(this.txt_val1.Text, kijyun), this.mRight, mBottom + this.HeightVal_Change(this.txt_val1.Text, kijyun));
      }
      else if (index == 3)
      {
        pen = new Pen(Color.FromArgb(int.Parse(Kijyun_Color.Kijyun_Color_04.ToString())));
        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
        graphics.DrawLine(pen, mLeft, mBottom + this.HeightVal_Change(this.txt_val1.Text, kijyun), this.mRight, mBottom + this.HeightVal_Change(this.txt_val1.Text, kijyun));
      }
      else if (index == 4)
      {
        pen = new Pen(Color.FromArgb(int.Parse(Kijyun_Color.Kijyun_Color_05.ToString())));
        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
        graphics.DrawLine(pen, mLeft, mBottom + this.HeightVal_Change(this.txt_val1.Text, kijyun), this.mRight, mBottom + this.HeightVal_Change(this.txt_val1.Text, kijyun));
      }
      else if (index == 5)
      {
        pen = new Pen(Color.FromArgb(int.Parse(Kijyun_Color.Kijyun_Color_06.ToString())));
        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
        graphics.DrawLine(pen, mLeft, mBottom + this.HeightVal_Change(this.txt_val1.Text, kijyun), this.mRight, mBottom + this.HeightVal_Change(this.txt_val1.Text, kijyun));
      }
      else if (index == 6)
      {
        pen = new Pen(Color.FromArgb(int.Parse(Kijyun_Color.Kijyun_Color_07.ToString())));
        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
        graphics.DrawLine(pen, mLeft, mBottom + this.HeightVal_Change(this.txt_val1.Text, kijyun), this.mRight, mBottom + this.HeightVal_Change(this.txt_val1.Text, kijyun));
      }
      else if (index == 7)
      {
        // This uses a different colour from Chart_Change's WhiteSmoke, and it erases the grid and
        // the series as well.
        graphics.Clear(SystemColors.Control);
      }
      if (pen != null)
      {
        pen.Dispose();
      }
      graphics.Dispose();
    }

    /// <summary>
    /// Blanks all 15 buttons, visible or not. DataLine_Make writes only the first iNum labels and
    /// skips empty dates, so earlier labels stay unless this runs first.
    /// </summary>
    public void btn_day_Clear()
    {
      Button[] dayButtons = new Button[] { this.btn_day1, this.btn_day2, this.btn_day3, this.btn_day4, this.btn_day5, this.btn_day6, this.btn_day7, this.btn_day8, this.btn_day9, this.btn_day10, this.btn_day11, this.btn_day12, this.btn_day13, this.btn_day14, this.btn_day15 };
      for (int i = 0; i < 15; i++)
      {
        dayButtons[i].Text = "";
      }
    }

    /// <summary>
    /// Plots iNum points of row StartUpForm._SelectIndex of fData in brush col, joining each point
    /// to the one before. It also labels the date buttons from SokuteiRecord.SokuteiBi and fills
    /// the value boxes. When selectBtn is 0, each box shows the two blood-pressure values joined by
    /// "/"; otherwise it shows the fData value itself.
    /// </summary>
    public void DataLine_Make(string[,] fData, int iNum, Brush col, int selectBtn)
    {
      Graphics graphics = this.CreateGraphics();
      Pen pen = new Pen(col);
      // These are left x positions of the 5×5 dots, near the middle of each grid column. The table
      // is picked by ExaminationForm's TermIndex (0, 1 or 2), not by chartCount, so the two must
      // agree for dots to line up with the grid.
      float[] xPos5 = new float[] { 133f, 296f, 459f, 622f, 785f };
      float[] xPos10 = new float[] { 90f, 170f, 255f, 335f, 415f, 500f, 580f, 665f, 745f, 825f };
      float[] xPos15 = new float[] {
    75f, 130f, 183f, 237f, 292f, 346f, 400f, 453f, 507f, 560f,
    615f, 670f, 723f, 777f, 832f
};
      Button[] dayButtons = new Button[] { this.btn_day1, this.btn_day2, this.btn_day3, this.btn_day4, this.btn_day5, this.btn_day6, this.btn_day7, this.btn_day8, this.btn_day9, this.btn_day10, this.btn_day11, this.btn_day12, this.btn_day13, this.btn_day14, this.btn_day15 };
      TextBox[] valueBoxes = new TextBox[] { this.txt_value1, this.txt_value2, this.txt_value3, this.txt_value4, this.txt_value5, this.txt_value6, this.txt_value7, this.txt_value8, this.txt_value9, this.txt_value10, this.txt_value11, this.txt_value12, this.txt_value13, this.txt_value14, this.txt_value15 };
      // When _SelectIndex is 5, nothing is drawn or written and only the pen is created and
      // disposed.
      if (StartUpForm._SelectIndex != 5)
      {
        float[] dotY = new float[15];
        // iNum must not exceed 15, the length of dotY and of the button and box arrays. It
        // also must not exceed the x-position array for the current TermIndex (5, 10 or 15
        // entries), or indexing throws.
        for (int i = 0; i < iNum; i++)
        {
          if ((fData[StartUpForm._SelectIndex, i] != "") && (fData[StartUpForm._SelectIndex, i] != null))
          {
            // Subtracting 2.5 centres the 5 px dot on the value. Example with a max of 300 and a
            // value of 150: the centre y is 120, so the dot spans 117.5 to 122.5.
            dotY[i] = (mBottom + this.HeightVal_Change(this.txt_val1.Text, fData[StartUpForm._SelectIndex, i])) - float.Parse("2.5");
          }
          else if ((fData[StartUpForm._SelectIndex, i] == "") || (fData[StartUpForm._SelectIndex, i] == null))
          {
            // A missing value is drawn on the bottom axis, the same place as zero.
            dotY[i] = mBottom - float.Parse("2.5");
          }

          if ((SokuteiRecord.SokuteiBi[StartUpForm._SelectIndex, i] != "") && (SokuteiRecord.SokuteiBi[StartUpForm._SelectIndex, i] != null))
          {
            // The date string needs at least 8 characters, or Substring throws. Characters 4–5
            // become the month and 6–7 the day, giving "MM月DD日". btn_Day_Click reads the text back
            // in that exact layout.
            dayButtons[i].Text = SokuteiRecord.SokuteiBi[StartUpForm._SelectIndex, i].Substring(4, 2) + "月" + SokuteiRecord.SokuteiBi[StartUpForm._SelectIndex, i].Substring(6, 2) + "日";
          }

          if (ExaminationForm._InsExam.TermIndex == 0)
          {
            graphics.FillEllipse(col, xPos5[i], dotY[i], 5.0f, 5.0f);
            if (i > 0)
            {
              // Adding 2.5 back moves each segment end from the dot's top-left to its centre.
              // TermIndex values other than 0 to 2 draw no dots or segments, but the boxes are
              // still filled.
              graphics.DrawLine(pen, xPos5[i], dotY[i] + float.Parse("2.5"), xPos5[i - 1], dotY[i - 1] + float.Parse("2.5"));
            }
          }
          else if (ExaminationForm._InsExam.TermIndex == 1)
          {
            graphics.FillEllipse(col, xPos10[i], dotY[i], 5.0f, 5.0f);
            if (i > 0)
            {
              graphics.DrawLine(pen, xPos10[i], dotY[i] + float.Parse("2.5"), xPos10[i - 1], dotY[i - 1] + float.Parse("2.5"));
            }
          }
          else if (ExaminationForm._InsExam.TermIndex == 2)
          {
            graphics.FillEllipse(col, xPos15[i], dotY[i], 5.0f, 5.0f);
            if (i > 0)
            {
              graphics.DrawLine(pen, xPos15[i], dotY[i] + float.Parse("2.5"), xPos15[i - 1], dotY[i - 1] + float.Parse("2.5"));
            }
          }
          if (selectBtn == 0)
          {
            valueBoxes[i].Text = SokuteiRecord.BloodPressureR1[StartUpForm._SelectIndex, i] + "/" + SokuteiRecord.BloodPressureR2[StartUpForm._SelectIndex, i];
          }
          else
          {
            valueBoxes[i].Text = fData[StartUpForm._SelectIndex, i];
          }
        }
      }
      pen.Dispose();
      graphics.Dispose();
    }

    /// <summary>
    /// Lays out the value boxes below the plot for 5 (index 0), 10 (index 1) or 15 (index 2)
    /// columns. Boxes 6–15 are hidden first, and only the chosen layout shows them again. Boxes 1–5
    /// are never hidden here. Example: with index 2, box 15 goes to x 55 + 54 * 14 = 811. Any other
    /// index leaves 6–15 hidden and moves nothing.
    /// </summary>
    public void txt_value_LocationChange(int index)
    {
      int i;
      TextBox[] valueBoxes = new TextBox[] { this.txt_value1, this.txt_value2, this.txt_value3, this.txt_value4, this.txt_value5, this.txt_value6, this.txt_value7, this.txt_value8, this.txt_value9, this.txt_value10, this.txt_value11, this.txt_value12, this.txt_value13, this.txt_value14, this.txt_value15 };
      for (i = 5; i < 15; i++)
      {
        valueBoxes[i].Visible = false;
      }

      if (index == 0)
      {
        for (i = 0; i < 5; i++)
        {
          valueBoxes[i].Location = new Point(115 + (164 * i), 268);
        }

        return;
      }

      if (index == 1)
      {
        for (i = 0; i < 10; i++)
        {
          valueBoxes[i].Location = new Point(70 + (82 * i), 268);
          valueBoxes[i].Visible = true;
        }

        return;
      }

      if (index == 2)
      {
        for (i = 0; i < 15; i++)
        {
          valueBoxes[i].Location = new Point(55 + (54 * i), 268);
          valueBoxes[i].Visible = true;
        }
      }
    }

    /// <summary>
    /// Blanks all 15 value boxes, so text left over from a longer series does not remain.
    /// </summary>
    public void txt_value_Clear()
    {
      TextBox[] valueBoxes = new TextBox[] { this.txt_value1, this.txt_value2, this.txt_value3, this.txt_value4, this.txt_value5, this.txt_value6, this.txt_value7, this.txt_value8, this.txt_value9, this.txt_value10, this.txt_value11, this.txt_value12, this.txt_value13, this.txt_value14, this.txt_value15 };
      for (int i = 0; i < 15; i++)
      {
        valueBoxes[i].Text = "";
      }
    }

    /// <summary>
    /// Moves the date buttons to y 246 in the column pattern for chartCount. Buttons 1–5 are always
    /// shown; buttons 6–10 and 11–15 are shown or hidden to match. A null or unknown count leaves
    /// every button as it was.
    /// </summary>
    private void btn_day_ViewChange()
    {
      int i;
      Button[] dayButtons = new Button[] { this.btn_day1, this.btn_day2, this.btn_day3, this.btn_day4, this.btn_day5, this.btn_day6, this.btn_day7, this.btn_day8, this.btn_day9, this.btn_day10, this.btn_day11, this.btn_day12, this.btn_day13, this.btn_day14, this.btn_day15 };
      if (this.chartCount == "05")
      {
        this.btn_day1.Location = new Point(110, 246);
        this.btn_day2.Location = new Point(274, 246);
        this.btn_day3.Location = new Point(438, 246);
        this.btn_day4.Location = new Point(601, 246);
        this.btn_day5.Location = new Point(766, 246);
        for (i = 5; i < 15; i++)
        {
          dayButtons[i].Visible = false;
        }
      }
      else if (this.chartCount == "10")
      {
        this.btn_day1.Location = new Point(66, 246);
        this.btn_day2.Location = new Point(148, 246);
        this.btn_day3.Location = new Point(230, 246);
        this.btn_day4.Location = new Point(312, 246);
        this.btn_day5.Location = new Point(394, 246);
        this.btn_day6.Location = new Point(476, 246);
        this.btn_day7.Location = new Point(558, 246);
        this.btn_day8.Location = new Point(640, 246);
        this.btn_day9.Location = new Point(722, 246);
        this.btn_day10.Location = new Point(803, 246);
        for (i = 5; i < 10; i++)
        {
          dayButtons[i].Visible = true;
        }

        for (i = 10; i < 15; i++)
        {
          dayButtons[i].Visible = false;
        }
      }
      else if (this.chartCount == "15")
      {
        // The 15-column x values match the designer's; only the y changes, from 230 to 246.
        this.btn_day1.Location = new Point(mLeft, 246);
        this.btn_day2.Location = new Point(104, 246);
        this.btn_day3.Location = new Point(158, 246);
        this.btn_day4.Location = new Point(212, 246);
        this.btn_day5.Location = new Point(266, 246);
        this.btn_day6.Location = new Point(320, 246);
        this.btn_day7.Location = new Point(374, 246);
        this.btn_day8.Location = new Point(428, 246);
        this.btn_day9.Location = new Point(482, 246);
        this.btn_day10.Location = new Point(536, 246);
        this.btn_day11.Location = new Point(590, 246);
        this.btn_day12.Location = new Point(644, 246);
        this.btn_day13.Location = new Point(698, 246);
        this.btn_day14.Location = new Point(752, 246);
        this.btn_day15.Location = new Point(806, 246);
        for (i = 5; i < 15; i++)
        {
          dayButtons[i].Visible = true;
        }
      }
    }

    /// <summary>
    /// Order matters here. Chart_Change clears the surface first, then the series and reference
    /// lines are drawn on top. Any drawing made between repaints is lost on the next Paint.
    /// </summary>
    private void kirokuChart_Paint(object sender, PaintEventArgs e)
    {
      this.Chart_Change();
      if (this.txtChartCount != null)
      {
        // Brushes are disposed right after each DataLine_Make call. In case 0 both calls pass
        // selectBtn 0, so the value boxes end up with the same combined text twice.
        switch (this.selectBtnIndex)
        {
          case 0:
            {
              SolidBrush brushR1 = new SolidBrush(Color.FromArgb(int.Parse(Kijyun_Color.Kijyun_Color_01.ToString())));
              this.DataLine_Make(SokuteiRecord.BloodPressureR1, int.Parse(this.txtChartCount), brushR1, 0);
              brushR1.Dispose();
              SolidBrush brushR2 = new SolidBrush(Color.FromArgb(int.Parse(Kijyun_Color.Kijyun_Color_02.ToString())));
              this.DataLine_Make(SokuteiRecord.BloodPressureR2, int.Parse(this.txtChartCount), brushR2, 0);
              brushR2.Dispose();
              break;
            }

          case 1:
            {
              SolidBrush creatinineBrush = new SolidBrush(Color.FromArgb(int.Parse(Kijyun_Color.Kijyun_Color_03.ToString())));
              this.DataLine_Make(SokuteiRecord.CreatinineR, int.Parse(this.txtChartCount), creatinineBrush, 1);
              creatinineBrush.Dispose();
              break;
            }

          case 2:
            {
              SolidBrush nyoTanpakuBrush = new SolidBrush(Color.FromArgb(int.Parse(Kijyun_Color.Kijyun_Color_04.ToString())));
              this.DataLine_Make(SokuteiRecord.NyoTanpakuR, int.Parse(this.txtChartCount), nyoTanpakuBrush, 2);
              nyoTanpakuBrush.Dispose();
              break;
            }

          case 3:
            {
              SolidBrush nyosoChissoBrush = new SolidBrush(Color.FromArgb(int.Parse(Kijyun_Color.Kijyun_Color_05.ToString())));
              this.DataLine_Make(SokuteiRecord.NyosoChissoR, int.Parse(this.txtChartCount), nyosoChissoBrush, 3);
              nyosoChissoBrush.Dispose();
              break;
            }

          case 4:
            {
              SolidBrush kaliumBrush = new SolidBrush(Color.FromArgb(int.Parse(Kijyun_Color.Kijyun_Color_06.ToString())));
              this.DataLine_Make(SokuteiRecord.KaliumR, int.Parse(this.txtChartCount), kaliumBrush, 4);
              kaliumBrush.Dispose();
              break;
            }

          case 5:
            {
              SolidBrush rinBrush = new SolidBrush(Color.FromArgb(int.Parse(Kijyun_Color.Kijyun_Color_07.ToString())));
              this.DataLine_Make(SokuteiRecord.RinR, int.Parse(this.txtChartCount), rinBrush, 5);
              rinBrush.Dispose();
              break;
            }
        }
        // The first select button whose BackColor is LightGreen decides the lines, checked in
        // order 1, 3, 4, 5, 6, 7. Some buttons draw two lines in one colour, taken from their
        // first and second reference text boxes.
        if (ExaminationForm._InsExam.chk_kijyun.Checked)
        {
          if (ExaminationForm._InsExam.btn_select1.BackColor == Color.LightGreen)
          {
            _KirokuChart.KijyunLine_Make(0, ExaminationForm._InsExam.txt_kijyun1.Text);
            _KirokuChart.KijyunLine_Make(1, ExaminationForm._InsExam.txt_kijyun2.Text);
          }
          else if (ExaminationForm._InsExam.btn_select3.BackColor == Color.LightGreen)
          {
            _KirokuChart.KijyunLine_Make(2, ExaminationForm._InsExam.txt_kijyun3.Text);
            _KirokuChart.KijyunLine_Make(2, ExaminationForm._InsExam.txt_kijyun3_B.Text);
          }
          else if (ExaminationForm._InsExam.btn_select4.BackColor == Color.LightGreen)
          {
            _KirokuChart.KijyunLine_Make(3, ExaminationForm._InsExam.txt_kijyun4.Text);
          }
          else if (ExaminationForm._InsExam.btn_select5.BackColor == Color.LightGreen)
          {
            _KirokuChart.KijyunLine_Make(4, ExaminationForm._InsExam.txt_kijyun5.Text);
            _KirokuChart.KijyunLine_Make(4, ExaminationForm._InsExam.txt_kijyun5_B.Text);
          }
          else if (ExaminationForm._InsExam.btn_select6.BackColor == Color.LightGreen)
          {
            _KirokuChart.KijyunLine_Make(5, ExaminationForm._InsExam.txt_kijyun6.Text);
            _KirokuChart.KijyunLine_Make(5, ExaminationForm._InsExam.txt_kijyun6_B.Text);
          }
          else if (ExaminationForm._InsExam.btn_select7.BackColor == Color.LightGreen)
          {
            _KirokuChart.KijyunLine_Make(6, ExaminationForm._InsExam.txt_kijyun7.Text);
            _KirokuChart.KijyunLine_Make(6, ExaminationForm._InsExam.txt_kijyun7_B.Text);
          }
        }
      }
    }

    /// <summary>
    /// Handles clicks on all 15 date buttons. It highlights the clicked one and rebuilds a date key
    /// from the year combo plus the button's month and day. It then looks the key up in
    /// SokuteiRecord.SokuteiBi and, on a match, loads that record into the examination form.
    /// </summary>
    private void btn_Day_Click(object sender, EventArgs e)
    {
      // All buttons are reset first, so at most one stays highlighted.
      this.btn_day_BackColor_Reset();
      Button button = (Button)sender;
      button.BackColor = Color.LightGreen;
      if (button.Text.Length > 0)
      {
        // The length check reads the combo's Text, but the key below is built from SelectedItem.
        if (ExaminationForm._InsExam.cmbx_Year.Text.Length == 4)
        {
          // Characters 0–1 of the button text are the month and 3–4 the day, skipping the "月" at
          // index 2. With the year in front, the key has the same 8-character layout as the
          // SokuteiBi entries.
          string date = ExaminationForm._InsExam.cmbx_Year.SelectedItem + button.Text.Substring(0, 2) + button.Text.Substring(3, 2);
          // This only tests that the file exists; the lookup itself searches the in-memory
          // SokuteiBi table.
          if (System.IO.File.Exists(StartUpForm.Path.strXml + "SokuteiRecord 0.xml"))
          {
            int sIndex = -1;
            for (int i = 0; i < 15; i++)
            {
              // Scans entries 0–14 of the patient's row, the one the buttons show, and stops at the
              // first match.
              if (SokuteiRecord.SokuteiBi[StartUpForm._SelectIndex, i] == date)
              {
                sIndex = i;
                break;
              }
            }

            if (sIndex != -1)
            {
              // After the record is loaded, the month and day combos are set to the clicked date.
              ExaminationForm._InsExam.set_data_to_TextBox(sIndex);
              ExaminationForm._InsExam.cmb_month.SelectedItem = button.Text.Substring(0, 2);
              ExaminationForm._InsExam.cmb_day.SelectedItem = button.Text.Substring(3, 2);
            }
            else
            {
              MessageBox.Show("検診記録が見つかりません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
          }
          else
          {
            MessageBox.Show("検診記録が見つかりません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
        }
        else
        {
          MessageBox.Show("年を選択してください。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
      }
      else
      {
        MessageBox.Show("検診記録が存在しません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        // An empty button is not left highlighted.
        button.BackColor = SystemColors.Control;
      }
    }

    /// <summary>
    /// Returns all 15 date buttons to SystemColors.Control, so none appears selected.
    /// </summary>
    public void btn_day_BackColor_Reset()
    {
      Button[] dayButtons = new Button[] { this.btn_day1, this.btn_day2, this.btn_day3, this.btn_day4, this.btn_day5, this.btn_day6, this.btn_day7, this.btn_day8, this.btn_day9, this.btn_day10, this.btn_day11, this.btn_day12, this.btn_day13, this.btn_day14, this.btn_day15 };
      for (int i = 0; i < 15; i++)
      {
        dayButtons[i].BackColor = SystemColors.Control;
      }
    }

    /// <summary>
    /// Disposes the designer container when disposing is true, then hands off to UserControl.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and places every child control. The date buttons start at y 230, but
    /// btn_day_ViewChange moves them to y 246 on the first repaint. Boxes 6–15 start hidden. All
    /// day buttons share btn_Day_Click, and Load and Paint are wired here.
    /// </summary>
    private void InitializeComponent()
    {
      this.txt_val1 = new System.Windows.Forms.TextBox();
      this.txt_val2 = new System.Windows.Forms.TextBox();
      this.txt_val3 = new System.Windows.Forms.TextBox();
      this.txt_value1 = new System.Windows.Forms.TextBox();
      this.txt_value2 = new System.Windows.Forms.TextBox();
      this.txt_value3 = new System.Windows.Forms.TextBox();
      this.txt_value4 = new System.Windows.Forms.TextBox();
      this.txt_value5 = new System.Windows.Forms.TextBox();
      this.txt_value6 = new System.Windows.Forms.TextBox();
      this.txt_value7 = new System.Windows.Forms.TextBox();
      this.txt_value8 = new System.Windows.Forms.TextBox();
      this.txt_value9 = new System.Windows.Forms.TextBox();
      this.txt_value10 = new System.Windows.Forms.TextBox();
      this.txt_value11 = new System.Windows.Forms.TextBox();
      this.txt_value12 = new System.Windows.Forms.TextBox();
      this.txt_value13 = new System.Windows.Forms.TextBox();
      this.txt_value14 = new System.Windows.Forms.TextBox();
      this.txt_value15 = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.btn_day1 = new System.Windows.Forms.Button();
      this.btn_day2 = new System.Windows.Forms.Button();
      this.btn_day3 = new System.Windows.Forms.Button();
      this.btn_day4 = new System.Windows.Forms.Button();
      this.btn_day5 = new System.Windows.Forms.Button();
      this.btn_day6 = new System.Windows.Forms.Button();
      this.btn_day7 = new System.Windows.Forms.Button();
      this.btn_day8 = new System.Windows.Forms.Button();
      this.btn_day9 = new System.Windows.Forms.Button();
      this.btn_day10 = new System.Windows.Forms.Button();
      this.btn_day11 = new System.Windows.Forms.Button();
      this.btn_day12 = new System.Windows.Forms.Button();
      this.btn_day13 = new System.Windows.Forms.Button();
      this.btn_day14 = new System.Windows.Forms.Button();
      this.btn_day15 = new System.Windows.Forms.Button();
      this.SuspendLayout();
      this.txt_val1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_val1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_val1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_val1.Location = new System.Drawing.Point(4, 3);
      this.txt_val1.Name = "txt_val1";
      this.txt_val1.ReadOnly = true;
      this.txt_val1.Size = new System.Drawing.Size(30, 13);
      this.txt_val1.TabIndex = 16;
      this.txt_val1.TabStop = false;
      this.txt_val1.Text = "300";
      this.txt_val1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt_val2.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_val2.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_val2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_val2.Location = new System.Drawing.Point(4, 120);
      this.txt_val2.Name = "txt_val2";
      this.txt_val2.ReadOnly = true;
      this.txt_val2.Size = new System.Drawing.Size(30, 13);
      this.txt_val2.TabIndex = 17;
      this.txt_val2.TabStop = false;
      this.txt_val2.Text = "150";
      this.txt_val2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt_val3.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_val3.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_val3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_val3.Location = new System.Drawing.Point(4, 231);
      this.txt_val3.Name = "txt_val3";
      this.txt_val3.ReadOnly = true;
      this.txt_val3.Size = new System.Drawing.Size(30, 13);
      this.txt_val3.TabIndex = 18;
      this.txt_val3.TabStop = false;
      this.txt_val3.Text = "0";
      this.txt_val3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt_value1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_value1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_value1.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_value1.Location = new System.Drawing.Point(64, 266);
      this.txt_value1.Name = "txt_value1";
      this.txt_value1.ReadOnly = true;
      this.txt_value1.Size = new System.Drawing.Size(42, 12);
      this.txt_value1.TabIndex = 19;
      this.txt_value1.TabStop = false;
      this.txt_value1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txt_value2.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_value2.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_value2.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_value2.Location = new System.Drawing.Point(118, 266);
      this.txt_value2.Name = "txt_value2";
      this.txt_value2.ReadOnly = true;
      this.txt_value2.Size = new System.Drawing.Size(42, 12);
      this.txt_value2.TabIndex = 20;
      this.txt_value2.TabStop = false;
      this.txt_value2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txt_value3.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_value3.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_value3.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_value3.Location = new System.Drawing.Point(172, 266);
      this.txt_value3.Name = "txt_value3";
      this.txt_value3.ReadOnly = true;
      this.txt_value3.Size = new System.Drawing.Size(42, 12);
      this.txt_value3.TabIndex = 21;
      this.txt_value3.TabStop = false;
      this.txt_value3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txt_value4.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_value4.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_value4.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_value4.Location = new System.Drawing.Point(226, 266);
      this.txt_value4.Name = "txt_value4";
      this.txt_value4.ReadOnly = true;
      this.txt_value4.Size = new System.Drawing.Size(42, 12);
      this.txt_value4.TabIndex = 22;
      this.txt_value4.TabStop = false;
      this.txt_value4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txt_value5.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_value5.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_value5.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_value5.Location = new System.Drawing.Point(280, 266);
      this.txt_value5.Name = "txt_value5";
      this.txt_value5.ReadOnly = true;
      this.txt_value5.Size = new System.Drawing.Size(42, 12);
      this.txt_value5.TabIndex = 23;
      this.txt_value5.TabStop = false;
      this.txt_value5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txt_value6.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_value6.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_value6.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_value6.Location = new System.Drawing.Point(334, 266);
      this.txt_value6.Name = "txt_value6";
      this.txt_value6.ReadOnly = true;
      this.txt_value6.Size = new System.Drawing.Size(42, 12);
      this.txt_value6.TabIndex = 24;
      this.txt_value6.TabStop = false;
      this.txt_value6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txt_value6.Visible = false;
      this.txt_value7.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_value7.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_value7.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_value7.Location = new System.Drawing.Point(388, 266);
      this.txt_value7.Name = "txt_value7";
      this.txt_value7.ReadOnly = true;
      this.txt_value7.Size = new System.Drawing.Size(42, 12);
      this.txt_value7.TabIndex = 25;
      this.txt_value7.TabStop = false;
      this.txt_value7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txt_value7.Visible = false;
      this.txt_value8.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_value8.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_value8.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_value8.Location = new System.Drawing.Point(442, 266);
      this.txt_value8.Name = "txt_value8";
      this.txt_value8.ReadOnly = true;
      this.txt_value8.Size = new System.Drawing.Size(42, 12);
      this.txt_value8.TabIndex = 26;
      this.txt_value8.TabStop = false;
      this.txt_value8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txt_value8.Visible = false;
      this.txt_value9.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_value9.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_value9.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_value9.Location = new System.Drawing.Point(496, 266);
      this.txt_value9.Name = "txt_value9";
      this.txt_value9.ReadOnly = true;
      this.txt_value9.Size = new System.Drawing.Size(42, 12);
      this.txt_value9.TabIndex = 27;
      this.txt_value9.TabStop = false;
      this.txt_value9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txt_value9.Visible = false;
      this.txt_value10.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_value10.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_value10.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_value10.Location = new System.Drawing.Point(550, 266);
      this.txt_value10.Name = "txt_value10";
      this.txt_value10.ReadOnly = true;
      this.txt_value10.Size = new System.Drawing.Size(42, 12);
      this.txt_value10.TabIndex = 28;
      this.txt_value10.TabStop = false;
      this.txt_value10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txt_value10.Visible = false;
      this.txt_value11.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_value11.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_value11.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_value11.Location = new System.Drawing.Point(604, 266);
      this.txt_value11.Name = "txt_value11";
      this.txt_value11.ReadOnly = true;
      this.txt_value11.Size = new System.Drawing.Size(42, 12);
      this.txt_value11.TabIndex = 29;
      this.txt_value11.TabStop = false;
      this.txt_value11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txt_value11.Visible = false;
      this.txt_value12.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_value12.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_value12.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_value12.Location = new System.Drawing.Point(658, 266);
      this.txt_value12.Name = "txt_value12";
      this.txt_value12.ReadOnly = true;
      this.txt_value12.Size = new System.Drawing.Size(42, 12);
      this.txt_value12.TabIndex = 30;
      this.txt_value12.TabStop = false;
      this.txt_value12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txt_value12.Visible = false;
      this.txt_value13.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_value13.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_value13.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_value13.Location = new System.Drawing.Point(712, 266);
      this.txt_value13.Name = "txt_value13";
      this.txt_value13.ReadOnly = true;
      this.txt_value13.Size = new System.Drawing.Size(42, 12);
      this.txt_value13.TabIndex = 31;
      this.txt_value13.TabStop = false;
      this.txt_value13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txt_value13.Visible = false;
      this.txt_value14.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_value14.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_value14.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_value14.Location = new System.Drawing.Point(766, 266);
      this.txt_value14.Name = "txt_value14";
      this.txt_value14.ReadOnly = true;
      this.txt_value14.Size = new System.Drawing.Size(42, 12);
      this.txt_value14.TabIndex = 32;
      this.txt_value14.TabStop = false;
      this.txt_value14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txt_value14.Visible = false;
      this.txt_value15.BackColor = System.Drawing.Color.WhiteSmoke;
      this.txt_value15.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_value15.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.txt_value15.Location = new System.Drawing.Point(820, 266);
      this.txt_value15.Name = "txt_value15";
      this.txt_value15.ReadOnly = true;
      this.txt_value15.Size = new System.Drawing.Size(42, 12);
      this.txt_value15.TabIndex = 33;
      this.txt_value15.TabStop = false;
      this.txt_value15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txt_value15.Visible = false;
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.DarkSeaGreen;
      this.label1.ForeColor = System.Drawing.Color.White;
      this.label1.Location = new System.Drawing.Point(15, 266);
      this.label1.Name = "label1";
      this.label1.Padding = new System.Windows.Forms.Padding(1);
      this.label1.Size = new System.Drawing.Size(31, 14);
      this.label1.TabIndex = 34;
      this.label1.Text = "数値";
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.DarkSeaGreen;
      this.label2.ForeColor = System.Drawing.Color.White;
      this.label2.Location = new System.Drawing.Point(15, 250);
      this.label2.Name = "label2";
      this.label2.Padding = new System.Windows.Forms.Padding(1);
      this.label2.Size = new System.Drawing.Size(31, 14);
      this.label2.TabIndex = 35;
      this.label2.Text = "日付";
      this.btn_day1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_day1.Font = new System.Drawing.Font("MS UI Gothic", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.btn_day1.Location = new System.Drawing.Point(mLeft, 230);
      this.btn_day1.Name = "btn_day1";
      this.btn_day1.Size = new System.Drawing.Size(55, 20);
      this.btn_day1.TabIndex = 36;
      this.btn_day1.UseVisualStyleBackColor = true;
      this.btn_day1.Click += new System.EventHandler(this.btn_Day_Click);
      this.btn_day2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_day2.Font = new System.Drawing.Font("MS UI Gothic", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.btn_day2.Location = new System.Drawing.Point(104, 230);
      this.btn_day2.Name = "btn_day2";
      this.btn_day2.Size = new System.Drawing.Size(55, 20);
      this.btn_day2.TabIndex = 37;
      this.btn_day2.UseVisualStyleBackColor = true;
      this.btn_day2.Click += new System.EventHandler(this.btn_Day_Click);
      this.btn_day3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_day3.Font = new System.Drawing.Font("MS UI Gothic", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.btn_day3.Location = new System.Drawing.Point(158, 230);
      this.btn_day3.Name = "btn_day3";
      this.btn_day3.Size = new System.Drawing.Size(55, 20);
      this.btn_day3.TabIndex = 38;
      this.btn_day3.UseVisualStyleBackColor = true;
      this.btn_day3.Click += new System.EventHandler(this.btn_Day_Click);
      this.btn_day4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_day4.Font = new System.Drawing.Font("MS UI Gothic", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.btn_day4.Location = new System.Drawing.Point(212, 230);
      this.btn_day4.Name = "btn_day4";
      this.btn_day4.Size = new System.Drawing.Size(55, 20);
      this.btn_day4.TabIndex = 39;
      this.btn_day4.UseVisualStyleBackColor = true;
      this.btn_day4.Click += new System.EventHandler(this.btn_Day_Click);
      this.btn_day5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_day5.Font = new System.Drawing.Font("MS UI Gothic", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.btn_day5.Location = new System.Drawing.Point(266, 230);
      this.btn_day5.Name = "btn_day5";
      this.btn_day5.Size = new System.Drawing.Size(55, 20);
      this.btn_day5.TabIndex = 40;
      this.btn_day5.UseVisualStyleBackColor = true;
      this.btn_day5.Click += new System.EventHandler(this.btn_Day_Click);
      this.btn_day6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_day6.Font = new System.Drawing.Font("MS UI Gothic", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.btn_day6.Location = new System.Drawing.Point(320, 230);
      this.btn_day6.Name = "btn_day6";
      this.btn_day6.Size = new System.Drawing.Size(55, 20);
      this.btn_day6.TabIndex = 41;
      this.btn_day6.UseVisualStyleBackColor = true;
      this.btn_day6.Click += new System.EventHandler(this.btn_Day_Click);
      this.btn_day7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_day7.Font = new System.Drawing.Font("MS UI Gothic", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.btn_day7.Location = new System.Drawing.Point(374, 230);
      this.btn_day7.Name = "btn_day7";
      this.btn_day7.Size = new System.Drawing.Size(55, 20);
      this.btn_day7.TabIndex = 42;
      this.btn_day7.UseVisualStyleBackColor = true;
      this.btn_day7.Click += new System.EventHandler(this.btn_Day_Click);
      this.btn_day8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_day8.Font = new System.Drawing.Font("MS UI Gothic", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.btn_day8.Location = new System.Drawing.Point(428, 230);
      this.btn_day8.Name = "btn_day8";
      this.btn_day8.Size = new System.Drawing.Size(55, 20);
      this.btn_day8.TabIndex = 43;
      this.btn_day8.UseVisualStyleBackColor = true;
      this.btn_day8.Click += new System.EventHandler(this.btn_Day_Click);
      this.btn_day9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_day9.Font = new System.Drawing.Font("MS UI Gothic", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.btn_day9.Location = new System.Drawing.Point(482, 230);
      this.btn_day9.Name = "btn_day9";
      this.btn_day9.Size = new System.Drawing.Size(55, 20);
      this.btn_day9.TabIndex = 44;
      this.btn_day9.UseVisualStyleBackColor = true;
      this.btn_day9.Click += new System.EventHandler(this.btn_Day_Click);
      this.btn_day10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_day10.Font = new System.Drawing.Font("MS UI Gothic", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.btn_day10.Location = new System.Drawing.Point(536, 230);
      this.btn_day10.Name = "btn_day10";
      this.btn_day10.Size = new System.Drawing.Size(55, 20);
      this.btn_day10.TabIndex = 45;
      this.btn_day10.UseVisualStyleBackColor = true;
      this.btn_day10.Click += new System.EventHandler(this.btn_Day_Click);
      this.btn_day11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_day11.Font = new System.Drawing.Font("MS UI Gothic", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.btn_day11.Location = new System.Drawing.Point(590, 230);
      this.btn_day11.Name = "btn_day11";
      this.btn_day11.Size = new System.Drawing.Size(55, 20);
      this.btn_day11.TabIndex = 46;
      this.btn_day11.UseVisualStyleBackColor = true;
      this.btn_day11.Click += new System.EventHandler(this.btn_Day_Click);
      this.btn_day12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_day12.Font = new System.Drawing.Font("MS UI Gothic", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.btn_day12.Location = new System.Drawing.Point(644, 230);
      this.btn_day12.Name = "btn_day12";
      this.btn_day12.Size = new System.Drawing.Size(55, 20);
      this.btn_day12.TabIndex = 47;
      this.btn_day12.UseVisualStyleBackColor = true;
      this.btn_day12.Click += new System.EventHandler(this.btn_Day_Click);
      this.btn_day13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_day13.Font = new System.Drawing.Font("MS UI Gothic", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.btn_day13.Location = new System.Drawing.Point(698, 230);
      this.btn_day13.Name = "btn_day13";
      this.btn_day13.Size = new System.Drawing.Size(55, 20);
      this.btn_day13.TabIndex = 48;
      this.btn_day13.UseVisualStyleBackColor = true;
      this.btn_day13.Click += new System.EventHandler(this.btn_Day_Click);
      this.btn_day14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_day14.Font = new System.Drawing.Font("MS UI Gothic", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.btn_day14.Location = new System.Drawing.Point(752, 230);
      this.btn_day14.Name = "btn_day14";
      this.btn_day14.Size = new System.Drawing.Size(55, 20);
      this.btn_day14.TabIndex = 49;
      this.btn_day14.UseVisualStyleBackColor = true;
      this.btn_day14.Click += new System.EventHandler(this.btn_Day_Click);
      this.btn_day15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_day15.Font = new System.Drawing.Font("MS UI Gothic", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
      this.btn_day15.Location = new System.Drawing.Point(806, 230);
      this.btn_day15.Name = "btn_day15";
      this.btn_day15.Size = new System.Drawing.Size(55, 20);
      this.btn_day15.TabIndex = 50;
      this.btn_day15.UseVisualStyleBackColor = true;
      this.btn_day15.Click += new System.EventHandler(this.btn_Day_Click);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Controls.Add(this.btn_day15);
      this.Controls.Add(this.btn_day14);
      this.Controls.Add(this.btn_day13);
      this.Controls.Add(this.btn_day12);
      this.Controls.Add(this.btn_day11);
      this.Controls.Add(this.btn_day10);
      this.Controls.Add(this.btn_day9);
      this.Controls.Add(this.btn_day8);
      this.Controls.Add(this.btn_day7);
      this.Controls.Add(this.btn_day6);
      this.Controls.Add(this.btn_day5);
      this.Controls.Add(this.btn_day4);
      this.Controls.Add(this.btn_day3);
      this.Controls.Add(this.btn_day2);
      this.Controls.Add(this.btn_day1);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.txt_val3);
      this.Controls.Add(this.txt_val2);
      this.Controls.Add(this.txt_val1);
      this.Controls.Add(this.txt_value15);
      this.Controls.Add(this.txt_value14);
      this.Controls.Add(this.txt_value13);
      this.Controls.Add(this.txt_value12);
      this.Controls.Add(this.txt_value11);
      this.Controls.Add(this.txt_value10);
      this.Controls.Add(this.txt_value9);
      this.Controls.Add(this.txt_value8);
      this.Controls.Add(this.txt_value7);
      this.Controls.Add(this.txt_value6);
      this.Controls.Add(this.txt_value5);
      this.Controls.Add(this.txt_value4);
      this.Controls.Add(this.txt_value3);
      this.Controls.Add(this.txt_value2);
      this.Controls.Add(this.txt_value1);
      this.Name = "kirokuChart";
      this.Size = new System.Drawing.Size(914, 282);
      this.Load += new System.EventHandler(this.kirokuChart_Load);
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.kirokuChart_Paint);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
