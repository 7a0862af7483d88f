/*
 * Draws a six-axis chart of intake against the patient's daily instructed amounts. ChartData_Make
 * parses six intake strings and repaints. OnPaint reads the reference amounts for the selected
 * patient from UserInfo and turns each intake into a percentage of its reference. A gray hexagon
 * marks 100% and a red polygon the intake, with capped distances so large values stay inside the
 * control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Kanjinkaname
{
    /// <summary>
    /// 放射線グラフ（エネルギー・動物性たんぱく質・植物性たんぱく質・食塩・カリウム・リン）
    /// 指示量を100%とし、RecordChart.RadarData_Setと同じ倍率・上限で描く
    /// </summary>
    public class radar : UserControl
    {
        static radar Insradar;
        public static radar _Insradar
        {
            set { Insradar = value; }
            get { return Insradar; }
        }

        /// <summary>
        /// The order is energy, animal protein, plant protein, salt, potassium, phosphorus; a
        /// string that does not parse stores 0.
        /// </summary>
        double[] dData = new double[6];

        public radar()
        {
            _Insradar = this;
            this.BackColor = Color.White;
            this.DoubleBuffered = true;
        }

        public void ChartData_Make(string energy, string animalProt, string plantProt, string salt, string k, string p)
        {
            string[] strData = { energy, animalProt, plantProt, salt, k, p };
            for (int i = 0; i < 6; i++)
            {
                double.TryParse(strData[i], out dData[i]);
            }
            this.Invalidate();
        }

        //指示量に対する割合(%)から頂点を求める（上下は0.75倍、斜めは0.8倍）
        private PointF Radar_Point(int i, double dPer, float fScale)
        {
            // Axes 0 and 3 are vertical, 1 and 2 point right, and 4 and 5 point left. At 100%,
            // axis 0 gives fY = 75 and reaches its cap of 113 near 151%. Axis 1 gives fX =
            // 80·√(2/3) ≈ 65.3 and fY ≈ 65.3/√3 ≈ 37.7 before the sign flips.
            double dSin30 = 1 / Math.Sqrt(3);
            double dSin60 = Math.Sqrt(2) / Math.Sqrt(3);
            float fX = 0, fY;
            if (i == 0 || i == 3)
            {
                fY = (float)Math.Min(0.75 * dPer, 113);
            }
            else
            {
                fX = (float)Math.Min(0.8 * dPer * dSin60, 98);
                fY = (float)Math.Min(0.8 * dPer * dSin60 * dSin30, (i == 1 || i == 5) ? 58 : 57);
            }
            if (i >= 4) { fX = -fX; }
            if (i == 0 || i == 1 || i == 5) { fY = -fY; }
            return new PointF(this.Width / 2f + fX * fScale, this.Height / 2f + fY * fScale);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int idx = StartUpForm._SelectIndex;
            double dProt1, dProt2;
            double.TryParse(UserInfo.tanpaku1[idx], out dProt1);
            double.TryParse(UserInfo.tanpaku2[idx], out dProt2);
            // The plant protein reference is total minus animal protein; 50 and 20 give 30.
            string[] strRef = { UserInfo.Instruction1[idx], UserInfo.tanpaku2[idx], (dProt1 - dProt2).ToString(), UserInfo.Instruction3[idx], UserInfo.Instruction4[idx], UserInfo.Instruction5[idx] };
            // The drawing is sized for a 206×236 box and shrunk or grown to fit the tighter
            // dimension.
            float fScale = Math.Min(this.Width / 206f, this.Height / 236f);

            PointF[] ptRef = new PointF[6];
            PointF[] ptData = new PointF[6];
            for (int i = 0; i < 6; i++)
            {
                double dRef;
                double.TryParse(strRef[i], out dRef);
                ptRef[i] = Radar_Point(i, 100, fScale);
                // A reference of zero, negative or unparsable puts that point at the center.
                ptData[i] = Radar_Point(i, dRef > 0 ? dData[i] / dRef * 100 : 0, fScale);
                e.Graphics.DrawLine(Pens.LightGray, this.Width / 2f, this.Height / 2f, ptRef[i].X, ptRef[i].Y);
            }
            e.Graphics.DrawPolygon(Pens.Gray, ptRef);
            e.Graphics.DrawPolygon(Pens.Red, ptData);
        }
    }
}
