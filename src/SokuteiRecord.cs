/*
 * Stores shared readings in static 5 by 15 string tables. The same index pair picks matching cells
 * across every table.
 */
using System.Windows.Forms;


namespace Kanjinkaname
{
	/// <summary>
	/// SokuteiRecord の概要の説明です。
	/// </summary>
	public class SokuteiRecord
	{
		/// <summary>
		/// Does nothing, because all data here is static and instances carry no state.
		/// </summary>
		public SokuteiRecord()
		{
		}

		/// <summary>
		/// Cells start null. Indexes run 0–4 and 0–14, and any index outside those ranges throws
		/// IndexOutOfRangeException.
		/// </summary>
		public static string[,] SokuteiBi = new string[5, 15];
		public static string[,] BloodPressureR1 =new string[5, 15];
		public static string[,] BloodPressureR2=new string[5, 15];
		public static string[,] CreatinineR=new string[5, 15];
		public static string[,] NyoTanpakuR=new string[5, 15];
		public static string[,] NyosoChissoR=new string[5, 15];
		public static string[,] KaliumR=new string[5, 15];
		public static string[,] RinR=new string[5, 15];

	}
}
