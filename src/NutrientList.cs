/*
 * A user control that shows a list of dish categories or food groups on the left and, in one of
 * two overlapping grids, the rows of a shared DataSet table that match the chosen entry or the
 * typed search text. The static _iListStatus, set from outside, picks the mode when
 * NutrientList_ViewChange runs: 0 lists categories with the recipe grid, 4 calls NutrientList_Add
 * with the search box shown, and any other value lists food groups. The text in lbl_cateName
 * doubles as the mode flag that the selection and click handlers compare against. Each query
 * builds a new DataView with a filter expression, escaping the text it places inside quotes.
 * Clicking a row hands the row's key cells to whichever FoodList or MenuForm view is visible at
 * that moment.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public partial class NutrientList : UserControl
    {
        /// <summary>
        /// Holds the most recently constructed instance; each constructor call overwrites it, so
        /// with two instances alive only the last one is reachable here.
        /// </summary>
        static NutrientList InsNutrientList;
        /// <summary>
        /// Mode read by NutrientList_ViewChange: 0 means dish categories, 4 means the food-group
        /// view with search box, anything else means the food-group view without it.
        /// </summary>
        static int iListStatus;
        public bool blFNutList = true;
        /// <summary>
        /// Point size for grid header fonts, applied each time headers are restyled; 9 by default,
        /// and lowered to 7 by the Load handler when the screen is not at 96 DPI.
        /// </summary>
        private int ifnt = 9;

        public NutrientList()
        {
            InitializeComponent();
            // Registered after InitializeComponent, so code reaching the control through
            // _InsNutrientList always finds its child controls already created.
            _InsNutrientList = this;
        }

        //---------------------------------------------------
        //フォームのアクセサ
        //---------------------------------------------------

        public static NutrientList _InsNutrientList
        {
            get { return InsNutrientList; }
            set { InsNutrientList = value; }
        }
        public static int _iListStatus
        {
            get { return iListStatus; }
            set { iListStatus = value; }
        }

        //---------------------------------------------------
        //Loadイベントハンドラ
        //---------------------------------------------------
        private void NutrientList_Load(object sender, EventArgs e)
        {
            // Horizontal DPI is read from a short-lived Graphics object, which is disposed right
            // away.
            float fDpiX;
            Graphics g = this.CreateGraphics();
            fDpiX = g.DpiX;
            g.Dispose();
            // The designer sets AutoScaleMode to None, so control sizes stay fixed at any DPI; off
            // 96 DPI the fonts are shrunk instead so the text still fits those fixed sizes.
            if (fDpiX != 96f)
            {
                lbl_cateName.Font = new Font("MS UI Gothic", 10, FontStyle.Bold);
                lbl_search.Font = new Font("MS UI Gothic", 9);
                txt_search1.Font = new Font("MS UI Gothic", 9);
                lst_Nutrient.Font = new Font("MS UI Gothic", 7);
                // Stored so that header fonts created later in the styling blocks use the smaller
                // size too.
                ifnt = 7;
                dgv_Food.DefaultCellStyle.Font = new Font("MS UI Gothic", 7);
                dgv_Nutrient.DefaultCellStyle.Font = new Font("MS UI Gothic", 7);
            }

            // Runs after the font changes so the list is filled and laid out with the final fonts.
            NutrientList_ViewChange();
            lst_Nutrient.HorizontalScrollbar = true;
            // An empty menu is assigned in place of the text box's default right-click menu.
            txt_search1.ContextMenu = new ContextMenu();
        }

        /// <summary>
        /// NutrientList表示
        /// </summary>
        public void NutrientList_ViewChange()
        {
            //料理群リスト表示
            if (_iListStatus == 0)
            {
                // This exact label text is the mode test in lst_Nutrient_SelectedIndexChanged and
                // dgv_Nutrient_CellClick; changing the wording here without changing it there
                // breaks both handlers.
                lbl_cateName.Text = "料理検索";
                lst_Nutrient.Items.Clear();
                // Category entries are added unnumbered, because the selection handler uses the
                // entry's text itself as the value matched against 分類.
                for (int i = 0; i < cmbListData.lst_NutrientA.Count; i++)
                {
                    lst_Nutrient.Items.Add(cmbListData.lst_NutrientA[i].ToString());
                }
                dgv_Nutrient.Visible = false;
                dgv_Food.Visible = true;
                dgv_Food.Location = new Point(207, 13);
                // Hides the first grid column only when the grid already holds rows from an
                // earlier search.
                if (dgv_Food.Rows.Count > 0) { dgv_Food.Columns[0].Visible = false; }
                // With the search panel hidden, the list moves up and grows: the designer's y=48,
                // height 388 (bottom 436) becomes y=14, height 424 (bottom 438).
                lst_Nutrient.Size = new Size(198, 424);
                lst_Nutrient.Location = new Point(3, 14);
                pnel_Search.Visible = false;
            }
            //食品群リスト表示
            else if (_iListStatus == 4)
            {
                NutrientList_Add();
            }
            else
            {
                lbl_cateName.Text = "食品群検索";
                lst_Nutrient.Items.Clear();
                for (int i = 0; i < cmbListData.lst_NutrientB.Count; i++)
                {
                    // Entries are numbered from 1 with two digits: index 0 with name X becomes
                    // "01_X". The selection handler derives the food-number range from the index
                    // the same way, so list order must match group numbering.
                    lst_Nutrient.Items.Add((i + 1).ToString("d2") + "_" + cmbListData.lst_NutrientB[i].ToString());
                }
                dgv_Nutrient.Visible = true;
                dgv_Food.Visible = false;

                // Styling is reapplied only when the grid already has bound rows, since switching
                // modes does not rebind it.
                if (dgv_Nutrient.Rows.Count > 0)
                {
                    dgv_Nutrient.AllowUserToResizeColumns = false;
                    dgv_Nutrient.AllowUserToResizeRows = false;
                    dgv_Nutrient.EnableHeadersVisualStyles = false;
                    dgv_Nutrient.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkSeaGreen;
                    dgv_Nutrient.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgv_Nutrient.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                    dgv_Nutrient.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", ifnt);
                    dgv_Nutrient.ColumnHeadersDefaultCellStyle.Padding = new Padding(0, 2, 0, 2);
                    // DisplayIndex only moves columns on screen: 食品番号 first, 一般名 second, 食品名
                    // third, while 検索コード and メーカー go to slots 10 and 11 among all the bound
                    // columns, most of them hidden.
                    dgv_Nutrient.Columns["食品番号"].DisplayIndex = 0;
                    dgv_Nutrient.Columns["食品名"].DisplayIndex = 2;
                    dgv_Nutrient.Columns["一般名"].DisplayIndex = 1;
                    dgv_Nutrient.Columns["検索コード"].DisplayIndex = 10;
                    dgv_Nutrient.Columns["メーカー"].DisplayIndex = 11;
                }
                lst_Nutrient.Size = new Size(198, 424);
                lst_Nutrient.Location = new Point(3, 14);
                pnel_Search.Visible = false;
            }
        }

        /// <summary>
        /// Does the food-group setup for mode 4, but fills the list of
        /// FoodList._InsFoodList.nutrientList2 rather than this control's own list, while the grid,
        /// size and panel changes apply to this instance. It also shows the search panel and
        /// returns the list to its designer geometry below it.
        /// </summary>
        public void NutrientList_Add()
        {
            lbl_cateName.Text = "食品群検索";
            FoodList._InsFoodList.nutrientList2.lst_Nutrient.Items.Clear();

            for (int i = 0; i < cmbListData.lst_NutrientB.Count; i++)
            {
                FoodList._InsFoodList.nutrientList2.lst_Nutrient.Items.Add((i + 1).ToString("d2") + "_" + cmbListData.lst_NutrientB[i].ToString());
            }
            dgv_Nutrient.Visible = true;
            dgv_Food.Visible = false;

            if (dgv_Nutrient.Rows.Count > 0)
            {
                dgv_Nutrient.AllowUserToResizeColumns = false;
                dgv_Nutrient.AllowUserToResizeRows = false;
                dgv_Nutrient.EnableHeadersVisualStyles = false;
                dgv_Nutrient.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkSeaGreen;
                dgv_Nutrient.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv_Nutrient.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                dgv_Nutrient.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", ifnt);
                dgv_Nutrient.ColumnHeadersDefaultCellStyle.Padding = new Padding(0, 2, 0, 2);

                dgv_Nutrient.Columns["食品番号"].DisplayIndex = 0;
                dgv_Nutrient.Columns["食品名"].DisplayIndex = 2;
                dgv_Nutrient.Columns["一般名"].DisplayIndex = 1;
                dgv_Nutrient.Columns["検索コード"].DisplayIndex = 10;
                dgv_Nutrient.Columns["メーカー"].DisplayIndex = 11;
            }
            lst_Nutrient.Size = new Size(198, 388);
            lst_Nutrient.Location = new Point(3, 48);
            pnel_Search.Visible = true;
        }
        //--------------------------------------------------------
        //一覧から項目を選択した場合
        //--------------------------------------------------------
        private void lst_Nutrient_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing a non-empty search box fires txt_search1_TextChanged, which unbinds
            // dgv_Nutrient; the group query below then rebinds it.
            txt_search1.Text = "";
            //------------------------
            //料理一覧
            //------------------------
            if (lbl_cateName.Text == "料理検索")
            {
                // A null or empty selection is ignored; otherwise the selected category text
                // becomes the filter value.
                if ((string)lst_Nutrient.SelectedItem == "" || lst_Nutrient.SelectedItem == null)
                { }
                else
                { Food_Discription(lst_Nutrient.SelectedItem.ToString()); }
            }
            //------------------------
            //食品群一覧
            //------------------------
            else if (lbl_cateName.Text == "食品群検索")
            {
                // The range is the group's number followed by "000": index 0 gives "01000" to
                // "02000", index 5 gives "06000" to "07000". The filter keeps rows with from ≤
                // 食品番号 < to, i.e. exactly one group.
                string fromNo = (lst_Nutrient.SelectedIndex + 1).ToString("d2") + "000";
                string toNo = (lst_Nutrient.SelectedIndex + 2).ToString("d2") + "000";
                Set_DataGridView(fromNo, toNo);
                // When the FoodList view is showing, its search fields are reset and set to the
                // two-digit group number.
                if (FoodList._InsFoodList.Visible)
                {
                    FoodList._InsFoodList.Clear_FoodList();
                    FoodList._InsFoodList.txt_search_01.Text = (lst_Nutrient.SelectedIndex + 1).ToString("d2");
                    FoodList._InsFoodList.txt_search_02.Text = "";

                    // Indexes 0 to 17 (groups 01 to 18) always disable the convert controls; from
                    // index 18 on, the two radio buttons decide, and if neither is checked the
                    // controls stay as they were.
                    if (lst_Nutrient.SelectedIndex <= 17)
                    { FoodList._InsFoodList.txt_Convert.Enabled = false; FoodList._InsFoodList.btn_Convert.Enabled = false; }
                    else
                    {
                        if (FoodList._InsFoodList.rbt_NutSelect.Checked)
                        { FoodList._InsFoodList.txt_Convert.Enabled = false; FoodList._InsFoodList.btn_Convert.Enabled = false; }
                        else if (FoodList._InsFoodList.rbt_NutAdd.Checked)
                        { FoodList._InsFoodList.txt_Convert.Enabled = true; FoodList._InsFoodList.btn_Convert.Enabled = true; }
                    }
                }
            }
        }

        /// <summary>
        /// 食品群別一覧表示処理
        /// </summary>
        private void Set_DataGridView(string fromNo, string toNo)
        {
            // The bounds go into the filter unquoted, so they are read as numeric literals; no
            // escaping is applied because both are built only from the list index.
            DataView dw = new DataView(MainForm._InsMainForm.ds.Tables["食品マスタ"],
                fromNo + "<= 食品番号 AND 食品番号 <" + toNo, "", DataViewRowState.CurrentRows);
            dgv_Nutrient.DataSource = dw;
            // Counted after binding, because the grid generates its columns from the view's table,
            // so the count follows the table's schema.
            int colCount = dgv_Nutrient.Columns.Count;
            // Every column is hidden first, then exactly five named columns are shown again; each
            // named column must exist in 食品マスタ or the lookup throws.
            for (int i = 0; i < colCount; i++) { dgv_Nutrient.Columns[i].Visible = false; }
            dgv_Nutrient.Columns["食品番号"].Visible = true;
            dgv_Nutrient.Columns["食品名"].Visible = true;
            dgv_Nutrient.Columns["一般名"].Visible = true;
            dgv_Nutrient.Columns["検索コード"].Visible = true;
            dgv_Nutrient.Columns["メーカー"].Visible = true;
            dgv_Nutrient.RowHeadersVisible = false;
            dgv_Nutrient.Columns["食品番号"].Width = 45;
            dgv_Nutrient.Columns["食品名"].Width = 250;
            dgv_Nutrient.Columns["一般名"].Width = 250;
            dgv_Nutrient.Columns["検索コード"].Width = 100;
            dgv_Nutrient.Columns["メーカー"].Width = 200;

            for (int i = 0; i < colCount; i++)
            {
                dgv_Nutrient.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Centers whatever column is first in the collection, which need not be 食品番号 once
            // display order is changed.
            dgv_Nutrient.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_Nutrient.AllowUserToResizeColumns = false;
            dgv_Nutrient.AllowUserToResizeRows = false;
            // Header visual styles must be off for the header BackColor and ForeColor set below to
            // show.
            dgv_Nutrient.EnableHeadersVisualStyles = false;
            dgv_Nutrient.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkSeaGreen;
            dgv_Nutrient.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_Nutrient.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv_Nutrient.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", ifnt);
            dgv_Nutrient.ColumnHeadersDefaultCellStyle.Padding = new Padding(0, 2, 0, 2);

            // Same display order as in NutrientList_ViewChange, set again because the grid was
            // just rebound.
            dgv_Nutrient.Columns["食品番号"].DisplayIndex = 0;
            dgv_Nutrient.Columns["食品名"].DisplayIndex = 2;
            dgv_Nutrient.Columns["一般名"].DisplayIndex = 1;
            dgv_Nutrient.Columns["検索コード"].DisplayIndex = 10;
            dgv_Nutrient.Columns["メーカー"].DisplayIndex = 11;
        }

        //------------------------------------
        //フィルタ文字列のエスケープ
        //------------------------------------
        private static string EscapeFilterValue(string value)
        {
            // Doubles single quotes so the value stays inside a quoted filter literal: O'Neil
            // becomes O''Neil. Null passes through unchanged.
            if (value == null) { return value; }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Prepares text for use inside a quoted LIKE pattern. The wildcards * and % and the
        /// brackets [ and ] are wrapped in brackets so they match literally, and single quotes are
        /// doubled: a*b' becomes a[*]b''. Callers append their own trailing % to get a prefix
        /// match.
        /// </summary>
        internal static string EscapeLikeValue(string value)
        {
            if (value == null) { return value; }
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']') { sb.Append('[').Append(c).Append(']'); }
                else if (c == '\'') { sb.Append("''"); }
                else { sb.Append(c); }
            }
            return sb.ToString();
        }

        //------------------------------------
        //料理一覧クリック
        //------------------------------------
        private void Food_Discription(string Detail)
        {
            // The grid is unbound before Rows.Clear, because clearing rows of a data-bound grid
            // throws.
            dgv_Food.DataSource = null;
            dgv_Food.Rows.Clear();
            // Exact match of 分類 against the category text taken from the list.
            DataView dw = new DataView(MainForm._InsMainForm.RecipeSet.Tables["レシピマスタ"],
                "分類='" + EscapeFilterValue(Detail) + "'", "", DataViewRowState.CurrentRows);
            dgv_Food.DataSource = dw;
            dgv_Food.AllowUserToResizeColumns = false;
            dgv_Food.AllowUserToResizeRows = false;
            dgv_Food.EnableHeadersVisualStyles = false;
            dgv_Food.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkSeaGreen;
            dgv_Food.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_Food.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv_Food.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", ifnt);
            dgv_Food.ColumnHeadersDefaultCellStyle.Padding = new Padding(0, 2, 0, 2);

            // Grid columns are renamed by position, so this relies on the recipe table's column
            // order and on it having at least ten columns; there is no try block here to catch an
            // index failure.
            dgv_Food.Columns[0].Name = "料理番号";
            dgv_Food.Columns[1].Name = "料理名";
            dgv_Food.Columns[2].Name = "分類";
            dgv_Food.Columns[3].Name = "検索コード";
            dgv_Food.Columns[4].Name = "エネルギー";
            dgv_Food.Columns[5].Name = "たんぱく質";
            dgv_Food.Columns[6].Name = "脂質";
            dgv_Food.Columns[7].Name = "カリウム";
            dgv_Food.Columns[8].Name = "リン";
            dgv_Food.Columns[9].Name = "食塩相当量";

            dgv_Food.RowHeadersVisible = false;
            // Width 5 hardly matters, as column 0 is hidden at the end; the click handler still
            // reads its value.
            dgv_Food.Columns[0].Width = 5;
            dgv_Food.Columns[1].Width = 200;
            dgv_Food.Columns[2].Width = 80;
            dgv_Food.Columns[3].Width = 80;
            dgv_Food.Columns[4].Width = 80;
            dgv_Food.Columns[5].Width = 80;
            dgv_Food.Columns[6].Width = 60;
            dgv_Food.Columns[7].Width = 80;
            dgv_Food.Columns[8].Width = 50;
            dgv_Food.Columns[9].Width = 90;

            for (int i = 0; i < 10; i++)
            {
                dgv_Food.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Columns 4 to 9, the nutrient values, are centered; columns 0 to 3 keep the default
            // left alignment.
            for (int i = 4; i < 10; i++)
            { dgv_Food.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; }

            // 料理番号 and 分類 are hidden but remain in the row, so cell 0 still yields the dish number
            // on click.
            dgv_Food.Columns[0].Visible = false;
            dgv_Food.Columns[2].Visible = false;
        }
        //------------------------------------
        //料理検索
        //------------------------------------
        public void Search_FoodRecipe(string Search)
        {
            // Errors from building or applying the filter land in the catch below, which reports
            // the text held in ListForm's search box rather than the Search argument.
            try
            {
                dgv_Food.DataSource = null;
                dgv_Food.Rows.Clear();

                // Prefix match on 検索コード: Search "ab" gives 検索コード LIKE 'ab%'.
                DataView dw = new DataView(MainForm._InsMainForm.RecipeSet.Tables["レシピマスタ"],
                "検索コード LIKE '" + EscapeLikeValue(Search) + "%'", "", DataViewRowState.CurrentRows);
                dgv_Food.DataSource = dw;
                dgv_Food.AllowUserToResizeColumns = false;
                dgv_Food.AllowUserToResizeRows = false;

                dgv_Food.EnableHeadersVisualStyles = false;
                dgv_Food.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkSeaGreen;
                dgv_Food.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv_Food.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                dgv_Food.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", ifnt);
                dgv_Food.ColumnHeadersDefaultCellStyle.Padding = new Padding(0, 2, 0, 2);

                dgv_Food.Columns[0].Name = "料理番号";
                dgv_Food.Columns[1].Name = "料理名";
                dgv_Food.Columns[2].Name = "分類";
                dgv_Food.Columns[3].Name = "検索コード";
                dgv_Food.Columns[4].Name = "エネルギー";
                dgv_Food.Columns[5].Name = "たんぱく質";
                dgv_Food.Columns[6].Name = "脂質";
                dgv_Food.Columns[7].Name = "カリウム";
                dgv_Food.Columns[8].Name = "リン";
                dgv_Food.Columns[9].Name = "食塩相当量";

                dgv_Food.RowHeadersVisible = false;
                dgv_Food.Columns[0].Width = 5;
                dgv_Food.Columns[1].Width = 200;
                dgv_Food.Columns[2].Width = 80;
                dgv_Food.Columns[3].Width = 80;
                dgv_Food.Columns[4].Width = 80;
                dgv_Food.Columns[5].Width = 80;
                dgv_Food.Columns[6].Width = 60;
                dgv_Food.Columns[7].Width = 80;
                dgv_Food.Columns[8].Width = 50;
                dgv_Food.Columns[9].Width = 90;

                for (int i = 0; i < 10; i++)
                {
                    dgv_Food.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                for (int i = 4; i < 10; i++)
                { dgv_Food.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; }

                dgv_Food.Columns[0].Visible = false;
                dgv_Food.Columns[2].Visible = false;
            }
            catch
            {
                // Reports, clears and refocuses ListForm._InsListForm.txt_search1, not this
                // control's own box.
                MessageBox.Show("無効な文字「" + ListForm._InsListForm.txt_search1.Text + "」が入力されました。"
                    + "\r\n入力し直してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ListForm._InsListForm.txt_search1.Text = "";
                ListForm._InsListForm.txt_search1.Select();
            }
        }
        //------------------------------------
        //成分検索
        //------------------------------------
        public void Search_Nutrient(string Search)
        {
            // Same prefix search as Search_FoodRecipe, applied to 食品マスタ and shown in dgv_Nutrient
            // with the five-column layout.
            try
            {
                dgv_Nutrient.DataSource = null;
                dgv_Nutrient.Rows.Clear();

                DataView dw = new DataView(MainForm._InsMainForm.ds.Tables["食品マスタ"],
                "検索コード LIKE '" + EscapeLikeValue(Search) + "%'", "", DataViewRowState.CurrentRows);
                dgv_Nutrient.DataSource = dw;
                // Read after binding, as in Set_DataGridView, so the loops cover every generated
                // column.
                int colCount = dgv_Nutrient.Columns.Count;
                for (int i = 0; i < colCount; i++) { dgv_Nutrient.Columns[i].Visible = false; }
                dgv_Nutrient.Columns["食品番号"].Visible = true;
                dgv_Nutrient.Columns["食品名"].Visible = true;
                dgv_Nutrient.Columns["一般名"].Visible = true;
                dgv_Nutrient.Columns["検索コード"].Visible = true;
                dgv_Nutrient.Columns["メーカー"].Visible = true;
                dgv_Nutrient.RowHeadersVisible = false;
                dgv_Nutrient.Columns["食品番号"].Width = 45;
                dgv_Nutrient.Columns["食品名"].Width = 250;
                dgv_Nutrient.Columns["一般名"].Width = 250;
                dgv_Nutrient.Columns["検索コード"].Width = 100;
                dgv_Nutrient.Columns["メーカー"].Width = 200;

                for (int i = 0; i < colCount; i++)
                {
                    dgv_Nutrient.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                dgv_Nutrient.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv_Nutrient.AllowUserToResizeColumns = false;
                dgv_Nutrient.AllowUserToResizeRows = false;

                dgv_Nutrient.EnableHeadersVisualStyles = false;
                dgv_Nutrient.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkSeaGreen;
                dgv_Nutrient.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv_Nutrient.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                dgv_Nutrient.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", ifnt);
                dgv_Nutrient.ColumnHeadersDefaultCellStyle.Padding = new Padding(0, 2, 0, 2);

                dgv_Nutrient.Columns["食品番号"].DisplayIndex = 0;
                dgv_Nutrient.Columns["食品名"].DisplayIndex = 2;
                dgv_Nutrient.Columns["一般名"].DisplayIndex = 1;
                dgv_Nutrient.Columns["検索コード"].DisplayIndex = 10;
                dgv_Nutrient.Columns["メーカー"].DisplayIndex = 11;
            }
            catch
            {
                // As in Search_FoodRecipe, the message and reset target ListForm's search box.
                MessageBox.Show("無効な文字「" + ListForm._InsListForm.txt_search1.Text
                    + "」が入力されました。\r\n入力し直してください。",
                    "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ListForm._InsListForm.txt_search1.Text = "";
                ListForm._InsListForm.txt_search1.Select();
            }
        }
        //************************************************************
        // テキストボックスから成分検索
        //************************************************************
        private void Search_FromTXT(string strSearch)
        {
            // Called for each change of this control's search box; a failure is reported against
            // that same box.
            try
            {
                dgv_Nutrient.DataSource = null;
                dgv_Nutrient.Rows.Clear();

                // The escaped pattern is used twice: "ab" gives 一般名 LIKE 'ab%' OR 検索コード LIKE
                // 'ab%', so a row matches on either column's prefix.
                string strPattern = EscapeLikeValue(strSearch);
                DataView dw = new DataView(MainForm._InsMainForm.ds.Tables["食品マスタ"],
                "一般名 LIKE '" + strPattern + "%' OR 検索コード LIKE '" + strPattern + "%'", "", DataViewRowState.CurrentRows);
                dgv_Nutrient.DataSource = dw;
                int colCount = dgv_Nutrient.Columns.Count;
                for (int i = 0; i < colCount; i++) { dgv_Nutrient.Columns[i].Visible = false; }
                dgv_Nutrient.Columns["食品番号"].Visible = true;
                dgv_Nutrient.Columns["食品名"].Visible = true;
                dgv_Nutrient.Columns["一般名"].Visible = true;
                dgv_Nutrient.Columns["検索コード"].Visible = true;
                dgv_Nutrient.Columns["メーカー"].Visible = true;
                dgv_Nutrient.RowHeadersVisible = false;
                dgv_Nutrient.Columns["食品番号"].Width = 45;
                dgv_Nutrient.Columns["食品名"].Width = 250;
                dgv_Nutrient.Columns["一般名"].Width = 250;
                dgv_Nutrient.Columns["検索コード"].Width = 100;
                dgv_Nutrient.Columns["メーカー"].Width = 200;

                for (int i = 0; i < colCount; i++)
                {
                    dgv_Nutrient.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                dgv_Nutrient.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv_Nutrient.AllowUserToResizeColumns = false;
                dgv_Nutrient.AllowUserToResizeRows = false;

                dgv_Nutrient.EnableHeadersVisualStyles = false;
                dgv_Nutrient.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkSeaGreen;
                dgv_Nutrient.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv_Nutrient.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                dgv_Nutrient.ColumnHeadersDefaultCellStyle.Font = new Font("MS UI Gothic", ifnt);
                dgv_Nutrient.ColumnHeadersDefaultCellStyle.Padding = new Padding(0, 2, 0, 2);

                dgv_Nutrient.Columns["食品番号"].DisplayIndex = 0;
                dgv_Nutrient.Columns["食品名"].DisplayIndex = 2;
                dgv_Nutrient.Columns["一般名"].DisplayIndex = 1;
                dgv_Nutrient.Columns["検索コード"].DisplayIndex = 10;
                dgv_Nutrient.Columns["メーカー"].DisplayIndex = 11;
            }
            catch
            {
                // Clearing the box here fires txt_search1_TextChanged again with empty text, which
                // leaves the grid unbound and empty.
                MessageBox.Show("無効な文字「" + txt_search1.Text
                    + "」が入力されました。\r\n入力し直してください。",
                    "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txt_search1.Text = "";
                txt_search1.Select();
            }
        }
        //------------------------------------
        // 一覧内の行クリック
        //------------------------------------
        private void dgv_Nutrient_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Both grids raise this handler. The branches are tested in order (FoodList, then
            // MenuForm's dGV_FoodSet, dGV_FoodMake, dGV_MealRecord) and only the first visible one
            // acts.
            if (FoodList._InsFoodList.Visible)
            {
                // Reads dgv_Nutrient's current row whichever grid was clicked, passing 0 and the
                // first cell's value.
                if (dgv_Nutrient.CurrentRow != null)
                { FoodList._InsFoodList.Search_Data(0, dgv_Nutrient.CurrentRow.Cells[0].Value.ToString()); }
            }
            else if (MenuForm._InsMenuForm.dGV_FoodSet.Visible)
            {
                //料理名検索
                if (lbl_cateName.Text == "料理検索")
                {
                    // Dish mode passes the dish name from cell 1 and the dish number from cell 0.
                    if (dgv_Food.CurrentRow != null)
                    {
                        // ListForm is hidden before MenuForm is called.
                        ListForm._InsListForm.Visible = false;
                        MenuForm._InsMenuForm.Food_Make(dgv_Food.CurrentRow.Cells[1].Value.ToString(),
                            dgv_Food.CurrentRow.Cells[0].Value.ToString());
                    }
                }
                //成分検索
                else if (lbl_cateName.Text == "食品群検索")
                {
                    // Food-group mode passes 0 and the food number from cell 0 of dgv_Nutrient.
                    if (dgv_Nutrient.CurrentRow != null)
                    {
                        ListForm._InsListForm.Visible = false;
                        MenuForm._InsMenuForm.Food_Make_Nut(0, dgv_Nutrient.CurrentRow.Cells[0].Value.ToString());
                    }
                }
            }
            else if (MenuForm._InsMenuForm.dGV_FoodMake.Visible)
            {
                // This branch does not check the mode label, so it always reads dgv_Nutrient.
                if (dgv_Nutrient.CurrentRow != null)
                {
                    ListForm._InsListForm.Visible = false;
                    MenuForm._InsMenuForm.Search_Data(0, dgv_Nutrient.CurrentRow.Cells[0].Value.ToString());
                }
            }
            else if (MenuForm._InsMenuForm.dGV_MealRecord.Visible)
            {
                //料理名検索
                if (lbl_cateName.Text == "料理検索")
                {
                    // Same as the dGV_FoodSet branch, but routed to MenuForm's record methods.
                    if (dgv_Food.CurrentRow != null)
                    {
                        ListForm._InsListForm.Visible = false;
                        MenuForm._InsMenuForm.recordFood_Make(dgv_Food.CurrentRow.Cells[1].Value.ToString(),
                            dgv_Food.CurrentRow.Cells[0].Value.ToString());
                    }
                }
                //成分検索
                else if (lbl_cateName.Text == "食品群検索")
                {
                    // Food-group mode for the meal record view passes 0 and the food number.
                    if (dgv_Nutrient.CurrentRow != null)
                    {
                        ListForm._InsListForm.Visible = false;
                        MenuForm._InsMenuForm.recordSearch_Data(0, dgv_Nutrient.CurrentRow.Cells[0].Value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Each keystroke reruns the search on the full text; an empty box unbinds and clears the
        /// grid instead of querying.
        /// </summary>
        private void txt_search1_TextChanged(object sender, EventArgs e)
        {
            string strSearch = txt_search1.Text;
            if (strSearch.Length > 0)
            { Search_FromTXT(strSearch); }
            else { dgv_Nutrient.DataSource = null; dgv_Nutrient.Rows.Clear(); }
        }
    }
}
