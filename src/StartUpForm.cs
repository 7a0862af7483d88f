/*
 * Starts the program through an invisible form that works out the data folder paths under the
 * user's local application data. If a downloaded executable is waiting, it swaps that in and
 * restarts. Otherwise it copies bundled starter data on first run, loads the saved patient record
 * into UserInfo, shows MainForm and hides itself. Path and DataFile are static holders that
 * Path_Set fills and the other forms read, so Path_Set must run before any file access. This form
 * stays alive hidden as the message loop's main form, so closing MainForm is what ends the
 * program. The update check runs last and only opens UpDateForm when the server text differs from
 * the local copy.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Kanjinkaname
{
    /// <summary>
    /// 起動フォーム　パス設定・初期データ・患者データの読込をしてメインフォームを表示する
    /// </summary>
    public class StartUpForm : Form
    {
        /// <summary>
        /// Set by the constructor, so it always refers to the most recently constructed startup
        /// form.
        /// </summary>
        static StartUpForm InsStartUpForm;
        //StartUpFormフォームプロパティ =======================================
        public static StartUpForm _InsStartUpForm
        {
            set { InsStartUpForm = value; }
            get { return InsStartUpForm; }
        }

        public static int _SelectIndex = 0;                                     //患者の番号（1人なので0）
        /// <summary>
        /// Filled in StartUpForm_Load by an exact comparison of the horizontal DPI with 96, so a
        /// screen at 120 dpi gives false.
        /// </summary>
        public bool blFDPI = true;                                              //96dpiのときtrue

        /// <summary>
        /// フォルダ
        /// </summary>
        public static class Path
        {
            /// <summary>
            /// Every other folder below ends with a backslash, so file names are appended to them
            /// directly.
            /// </summary>
            public static string strEncDec;                                     //データのルート（最後の\なし）
            public static string strData;                                       //設定・栄養データ
            public static string strRecipe;                                     //レシピ
            public static string strRecord;                                     //食事記録
            public static string strFoodSet;                                    //献立
            public static string strXml;                                        //患者・検診記録
        }

        /// <summary>
        /// ファイル
        /// </summary>
        public static class DataFile
        {
            public static string NutrientDataPath;                              //暗号化した栄養データ
            public static string RegistPath;                                    //設定ファイル
            public static string PrePicPath;                                    //印刷用画面イメージ
        }

        MainForm mainForm;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            //Monoにはuser32がないのでMainForm_Loadの例外で終了しないように
            Application.ThreadException += (s, e) => Console.Error.WriteLine(e.Exception);
            Application.Run(new StartUpForm());
        }

        public StartUpForm()
        {
            _InsStartUpForm = this;
            // No taskbar entry and zero opacity keep this form unseen while Application.Run still
            // treats it as the main form.
            this.ShowInTaskbar = false;
            this.Opacity = 0;
            this.Load += new EventHandler(this.StartUpForm_Load);
        }

        private void StartUpForm_Load(object sender, EventArgs e)
        {
            using (Graphics g = this.CreateGraphics())
            {
                blFDPI = (g.DpiX == 96f);
            }

            // With a root of …\Kanjinkaname, strData becomes …\Kanjinkaname\Data\ and the nutrient
            // file becomes …\Data\NutrientData.dat.
            Path_Set(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Kanjinkaname");
            // The replacement runs before any data is loaded, and the return stops this process
            // from opening forms before it restarts.
            if (Program_Replace())
            {
                Application.Restart();                                          //最新版で起動しなおす
                return;
            }
            mainForm = new MainForm();
            Data_Install(mainForm);
            UserInfo_Load();
            // The startup form is only hidden and never closed, so closing MainForm has to end the
            // loop explicitly.
            mainForm.FormClosed += (s, ev) => Application.Exit();
            mainForm.Form_Show(false, "");
            if (Update_Check())
            {
                new UpDateForm().Show(mainForm);                                //ShowDialogだとMonoでは再起動で終了しない
            }
            // Hide is posted to run after Load has returned, not called inside the handler.
            this.BeginInvoke(new MethodInvoker(this.Hide));
        }

        /// <summary>
        /// パスの設定とフォルダの作成
        /// </summary>
        public static void Path_Set(string strRoot)
        {
            Path.strEncDec = strRoot;
            Path.strData = strRoot + "\\Data\\";
            Path.strRecipe = strRoot + "\\Recipe\\";
            Path.strRecord = strRoot + "\\Record\\";
            Path.strFoodSet = strRoot + "\\FoodSet\\";
            Path.strXml = strRoot + "\\Xml\\";
            DataFile.NutrientDataPath = Path.strData + "NutrientData.dat";
            DataFile.RegistPath = Path.strData + "Regist.xml";
            // Only this path has its backslashes turned into the platform separator; the other
            // paths keep backslashes.
            DataFile.PrePicPath = (Path.strData + "PrePic.jpg").Replace('\\', System.IO.Path.DirectorySeparatorChar); //画像の保存・読込はMONO_IOMAPが効かない

            // CreateDirectory does nothing when the folder already exists, so this runs on every
            // start without error.
            foreach (string dir in new string[] { Path.strData, Path.strRecipe, Path.strRecord, Path.strFoodSet, Path.strXml })
            {
                Directory.CreateDirectory(dir);
            }
        }

        /// <summary>
        /// 初回起動時　同梱の初期データを入れる
        /// </summary>
        public static void Data_Install(MainForm mf)
        {
            // Bundled starter files are read from the Data folder beside the executable.
            string strSrc = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data") + "\\";
            if (!File.Exists(DataFile.NutrientDataPath))
            {
                File.Copy(strSrc + "NutrientData.csv", Path.strEncDec + "\\Data\\NutrientData.csv", true);
            }
            // Each copy happens only when its target is missing, so later edits by the user are
            // never overwritten. The copied Regist.xml and Recipe.csv are then passed to EncodeXXX
            // as a base name plus an extension.
            if (!File.Exists(DataFile.RegistPath))
            {
                File.Copy(strSrc + "Regist.xml", DataFile.RegistPath);
                mf.EncodeXXX(Path.strData + "Regist", "ENCRYPTION_KEY_PLACEHOLDER", "xml");
            }
            if (!File.Exists(Path.strRecipe + "Recipe.csv"))
            {
                File.Copy(strSrc + "Recipe.csv", Path.strRecipe + "Recipe.csv");
                mf.EncodeXXX(Path.strRecipe + "Recipe", "ENCRYPTION_KEY_PLACEHOLDER", "csv");
            }
        }

        /// <summary>
        /// アップデートの確認　サーバーのリストファイルがMN.iniと違えばtrue（つながらなければfalse）
        /// </summary>
        public static bool Update_Check()
        {
            try
            {
                string ReadText;
                using (WebClient wc = new WebClient())
                {
                    // The download is decoded with the WebClient encoding and MN.ini with its own
                    // encoding. The check is plain string inequality, so any difference, even
                    // whitespace, counts as an update.
                    wc.Encoding = Encoding.GetEncoding(51932);
                    ReadText = wc.DownloadString("https://www.updates.example/kanjinkaname/manual.txt");
                }
                string strManualFilePath = Path.strData + "MN.ini";
                // A missing MN.ini always returns true, so the update form opens.
                return !File.Exists(strManualFilePath) || File.ReadAllText(strManualFilePath, Encoding.GetEncoding(932)) != ReadText;
            }
            catch
            {
                // Any failure, such as no network or a server error, returns false so that startup
                // goes on without the update form.
                return false;
            }
        }

        /// <summary>
        /// ダウンロードした新しいプログラムがあれば置き換えてtrue（古いものは.oldにして次の更新で消す）
        /// </summary>
        public static bool Program_Replace()
        {
            string strExe = Application.ExecutablePath;
            // Nothing was downloaded, so the running executable stays in place.
            if (!File.Exists(Path.strData + "Kanjinkaname.exe")) { return false; }
            // File.Move throws when its destination exists, so the previous backup is deleted
            // first. The running file then becomes the backup, and the new file takes its name.
            // Returning true makes the caller restart.
            File.Delete(strExe + ".old");
            File.Move(strExe, strExe + ".old");
            File.Move(Path.strData + "Kanjinkaname.exe", strExe);
            return true;
        }

        /// <summary>
        /// 保存した患者データの読込
        /// </summary>
        public static void UserInfo_Load()
        {
            // Index 0 gives "UserInfo 0.xml", with a space, in the Xml folder;
            // registForm.UserInfo_Save writes the same name.
            string strFile = Path.strXml + "UserInfo " + _SelectIndex + ".xml";
            // On first start there is no file, and UserInfo keeps whatever values it already
            // holds.
            if (!File.Exists(strFile)) { return; }

            XmlDocument doc = new XmlDocument();
            doc.Load(strFile);
            XmlElement root = doc.DocumentElement;
            // The XmlElement indexer returns null for a missing child, so a file lacking any of
            // these elements throws here.
            UserInfo.strUserName = root["UserName"].InnerText;
            UserInfo.UserName[_SelectIndex] = UserInfo.strUserName;
            UserInfo.Instruction1[_SelectIndex] = root["Instruction1"].InnerText;
            UserInfo.tanpaku1[_SelectIndex] = root["tanpaku1"].InnerText;
            UserInfo.tanpaku2[_SelectIndex] = root["tanpaku2"].InnerText;
            UserInfo.Instruction3[_SelectIndex] = root["Instruction3"].InnerText;
            UserInfo.Instruction4[_SelectIndex] = root["Instruction4"].InnerText;
            UserInfo.Instruction5[_SelectIndex] = root["Instruction5"].InnerText;
        }
    }
}
