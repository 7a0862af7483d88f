/*
 * Keeps eleven shared string values in static fields, with three pairs of fields that differ only
 * by a _B suffix. All start null.
 */
using System.Windows.Forms;

namespace Kanjinkaname
{
	/// <summary>
	/// Kijyunchi の概要の説明です。
	/// </summary>
	public class Kijyunchi
		{
			public static string BloodPressure1;
			public static string BloodPressure2;
			public static string Creatinine;
			/// <summary>
			/// Nothing here links a _B field's value to the field it pairs with.
			/// </summary>
			public static string Creatinine_B;
			public static string NyoTanpaku;
			public static string NyosoChisso;
			public static string NyosoChisso_B;
			public static string Kalium;
			public static string Kalium_B;
			public static string Rin;
			public static string Rin_B;
		};
}
