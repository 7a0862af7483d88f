/*
 * Keeps shared person data in static fields: a registration number that starts as "0", and
 * parallel five-slot arrays in which one index selects the same entry in each array. Because
 * everything is static, every instance reads and changes the same values.
 */
using System.Windows.Forms;

namespace Kanjinkaname
{
	/// <summary>
	/// UserInfo の概要の説明です。
	/// </summary>
	public class UserInfo
		{
		/// <summary>
		/// Empty constructor, since instances hold no fields of their own.
		/// </summary>
		public UserInfo()
		{
		}
		// 患者登録番号
		public static string RegNum = "0";
		// 年齢
		public static int[] Age = new int[5];
		// 患者名
		public static string[] UserName=new string[5];
		/// <summary>
		/// A single string, apart from the UserName array. It starts empty rather than null.
		/// </summary>
		public static string strUserName="";
		// 性別
		public static string[] Sex = new string[5];
		// 生年月日
		public static string[] BirthDay = new string[5];
		// 身長
		public static string[] Height = new string[5];
		// 体重
		public static string[] Weight1 = new string[5];
		/// <summary>
		/// Weight has two slots per entry, and both start null.
		/// </summary>
		public static string[] Weight2 = new string[5];
		// ＢＭＩ
		public static string[] BMI = new string[5];
		// 案内文
		public static string[] Instruction1 = new string[5];
		public static string[] Instruction2 = new string[5];
		public static string[] Instruction3 = new string[5];
		public static string[] Instruction4 = new string[5];
		public static string[] Instruction5 = new string[5];
		// Java 対応　血清たんぱく結果
        public static string[] tanpaku1 = new string[5];
        /// <summary>
        /// Paired by index with tanpaku1. String array entries start null, and Age entries start at
        /// 0.
        /// </summary>
        public static string[] tanpaku2 = new string[5];


        ///プロダクトキー
        public static string ProductKey = string.Empty;
		};
}
