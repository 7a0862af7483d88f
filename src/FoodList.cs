using System;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public class FoodList : Form
    {
        static FoodList InsFoodList;
        public static FoodList _InsFoodList
        {
            set { InsFoodList = value; }
            get { return InsFoodList; }
        }
        public NutrientList nutrientList2 = new NutrientList();
        public TextBox txt_search_01 = new TextBox();
        public TextBox txt_search_02 = new TextBox();
        public TextBox txt_Convert = new TextBox();
        public Button btn_Convert = new Button();
        public RadioButton rbt_NutSelect = new RadioButton();
        public RadioButton rbt_NutAdd = new RadioButton();
        public void Clear_FoodList() { }
        public void Search_Data(int mode, string no) { }

        public FoodList()
        {
            _InsFoodList = this;
        }
    }
}
