/*
 * Holds seven shared string values as static fields. None has an initializer, so each stays null
 * until some code assigns it.
 */
using System.Windows.Forms;

namespace Kanjinkaname
{
	/// <summary>
	/// Kijyun_Color の概要の説明です。
	/// </summary>
	public class Kijyun_Color
		{
			public static string Kijyun_Color_01;
			public static string Kijyun_Color_02;
			public static string Kijyun_Color_03;
			public static string Kijyun_Color_04;
			public static string Kijyun_Color_05;
			public static string Kijyun_Color_06;
			public static string Kijyun_Color_07;
		};
}
