using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public partial class MenuForm : Form
    {
        public DateTime ToDay = DateTime.Today;
        public DataTable MakeData;
        public bool foodDataMake;
        DataTable copyDT;
        int copyNum;
        public string strCount = string.Empty;
        public string[] rTotResult;
        Object[] rMorResult;
        Object[] rLunResult;
        Object[] rDinResult;
        Object[] rSn1Result;
        Object[] rSn2Result;
        Object[] rOthResult;

        /// <summary>
        /// 最大値を求める
        /// </summary>
        class j
        {
            public int maxValue;
            public void ap(int n) { if (n > maxValue) maxValue = n; }
        }
        class k
        {
            public int maxValue;
            public void aq(int n) { if (n > maxValue) maxValue = n; }
        }

        void Check_DGV_Row() { }
        void FoodSet_DGV() { }
        void MealRecord_DGV() { }
        public void Set_FoodMake_Data(int num) { }
        public void recordSet_FoodMake_Data(int num) { }
        public void Set_DGV() { }
        public void Picture_Select() { }
        public void BG_Color_Change() { }
        public void MemoVisible(bool flg) { }
        public void Food_Make(string name, string no) { }
        public void Food_Make_Nut(int mode, string no) { }
        public void Search_Data(int mode, string no) { }
        public void recordFood_Make(string name, string no) { }
        public void recordSearch_Data(int mode, string no) { }
    }
}
