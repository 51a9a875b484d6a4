namespace System.Collections
{
	/// <summary>
	/// Kurdish (Sorani) text for Unity's Text: the Persian shaping of Fa plus the Kurdish letters.
	/// Presentation forms and the game font's private-use glyphs (U+E000..U+F8FF) are kept as they are.
	/// </summary>
	public static class Ku
	{
		static readonly Fa.Shaper kurdish = Fa.PersianShaper()
			.Add('\u06A4', '\uFB6A', 4) // veh
			.Add('\u06BE', '\uFBAA', 4) // heh doachashmee
			.Add('\u06C6', '\uFBD9', 2) // oe
			// no presentation forms in Unicode: the base letter is kept
			.Add('\u0695', '\u0695', 2) // reh with small v below, right-joining
			.Add('\u06D5', '\u06D5', 2) // ae, right-joining
			.Add('\u06B5', '\u06B5', 4) // lam with small v, dual-joining
			.Add('\u06CE', '\u06CE', 4); // yeh with small v, dual-joining

		/// <summary>Shapes Kurdish text and puts each line in right-to-left visual order.</summary>
		public static string kuConvert(string text)
		{
			return kurdish.Convert(text);
		}
	}
}

/// <summary>Extension form used by the game: name.kuConvert().</summary>
public static class KuExtensions
{
	public static string kuConvert(this string text)
	{
		return System.Collections.Ku.kuConvert(text);
	}
}
