using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace System.Collections
{
	/// <summary>
	/// Persian text for Unity's Text, which draws characters one by one, left to right, without
	/// joining letters. Letters get their presentation forms and each line is put in visual order.
	/// </summary>
	public static class Fa
	{
		static readonly Shaper persian = PersianShaper();

		/// <summary>Shapes the text and puts each line in right-to-left visual order.</summary>
		public static string faConvert(string text)
		{
			return persian.Convert(text);
		}

		/// <summary>faConvert for each line of a multi-line text.</summary>
		public static string faConvertLine(string text)
		{
			if (text == null) return null;
			string[] lines = text.Split('\n');
			for (int i = 0; i < lines.Length; i++) lines[i] = faConvert(lines[i]);
			return string.Join("\n", lines);
		}

		/// <summary>Turns ASCII digits into Persian digits; nothing else changes.</summary>
		public static string faConvertnum(string text)
		{
			if (text == null) return null;
			char[] a = text.ToCharArray();
			for (int i = 0; i < a.Length; i++)
				if (a[i] >= '0' && a[i] <= '9') a[i] = (char)(a[i] - '0' + '\u06F0');
			return new string(a);
		}

		/// <summary>True for a Persian/Arabic letter (base letter or presentation form).</summary>
		public static bool isFarsi(char c)
		{
			return char.IsLetter(c) && (c >= '\u0600' && c <= '\u06FF' || c >= '\u0750' && c <= '\u077F'
				|| c >= '\uFB50' && c <= '\uFDFF' || c >= '\uFE70' && c <= '\uFEFC');
		}

		/// <summary>Arabic letters (Presentation Forms-B) plus the Persian ones (Forms-A).</summary>
		internal static Shaper PersianShaper()
		{
			var s = new Shaper();
			// Forms-B holds U+0622..U+064A in order (without U+063B..U+0640):
			// 2 forms for a right-joining letter, 4 for a dual-joining one.
			const string rightJoining = "\u0622\u0623\u0624\u0625\u0627\u0629\u062F\u0630\u0631\u0632\u0648\u0649";
			char form = '\uFE81';
			for (char c = '\u0622'; c <= '\u064A'; c++)
			{
				if (c > '\u063A' && c < '\u0641') continue;
				int n = rightJoining.IndexOf(c) >= 0 ? 2 : 4;
				s.Add(c, form, n);
				form = (char)(form + n);
			}
			return s.Add('\u0649', "\uFEEF\uFEF0\uFBE8\uFBE9") // alef maksura is dual-joining
				.Add('\u0640', '\u0640', 4).Add('\u200D', '\u200D', 4) // tatweel, ZWJ: join both sides
				.Add('\u067E', '\uFB56', 4) // peh
				.Add('\u0686', '\uFB7A', 4) // tcheh
				.Add('\u0698', '\uFB8A', 2) // jeh
				.Add('\u06A9', '\uFB8E', 4) // keheh
				.Add('\u06AF', '\uFB92', 4) // gaf
				.Add('\u06CC', '\uFBFC', 4) // farsi yeh
				.Add('\u06C0', '\uFBA4', 2); // heh with yeh above
		}

		/// <summary>Shaping and reordering engine; Fa and Ku differ only in their letter tables.</summary>
		internal sealed class Shaper
		{
			const int L = 0, R = 1, EN = 2, NSM = 3, ON = 4;
			const int JoinsRight = 1, JoinsLeft = 2;

			// letter -> forms: isolated, final[, initial, medial]; 2 forms = right-joining, 4 = dual-joining
			readonly Dictionary<char, string> forms = new Dictionary<char, string>();
			// presentation form -> its index in the above (0 isolated, 1 final, 2 initial, 3 medial)
			readonly Dictionary<char, int> shaped = new Dictionary<char, int>();

			internal Shaper()
			{
				// lam-alef ligatures: isolated and final, for alef with madda, hamza above, hamza below, plain
				for (char c = '\uFEF5'; c <= '\uFEFC'; c++) shaped[c] = (c - 0xFEF5) % 2;
			}

			internal Shaper Add(char letter, string f)
			{
				forms[letter] = f;
				for (int i = 0; i < f.Length; i++)
					if (f[i] != letter) shaped[f[i]] = i;
				return this;
			}

			/// <summary>Adds a letter whose forms are consecutive from first (first == letter: no forms).</summary>
			internal Shaper Add(char letter, char first, int count)
			{
				var sb = new StringBuilder();
				for (int i = 0; i < count; i++) sb.Append(first == letter ? letter : (char)(first + i));
				return Add(letter, sb.ToString());
			}

			internal string Convert(string text)
			{
				if (string.IsNullOrEmpty(text)) return text;
				var sb = new StringBuilder(text.Length);
				int start = 0;
				for (int i = 0; i <= text.Length; i++)
				{
					if (i < text.Length && text[i] != '\n' && text[i] != '\r') continue;
					sb.Append(Line(text.Substring(start, i - start)));
					if (i < text.Length) sb.Append(text[i]);
					start = i + 1;
				}
				return sb.ToString();
			}

			string Line(string s)
			{
				// a line without right-to-left characters comes back unchanged
				foreach (char c in s)
					if (Type(c) == R) return Reorder(Shape(s));
				return s;
			}

			int Join(char c)
			{
				string f;
				int i;
				if (c >= '\uE000' && c <= '\uF8FF') return JoinsRight | JoinsLeft; // game font glyphs
				if (forms.TryGetValue(c, out f)) return f.Length == 4 ? JoinsRight | JoinsLeft : JoinsRight;
				if (shaped.TryGetValue(c, out i)) return (i == 1 || i == 3 ? JoinsRight : 0) | (i >= 2 ? JoinsLeft : 0);
				return 0;
			}

			string Shape(string s)
			{
				var sb = new StringBuilder(s.Length);
				for (int i = 0; i < s.Length; i++)
				{
					string f;
					if (!forms.TryGetValue(s[i], out f))
					{
						sb.Append(s[i]);
						continue;
					}
					int p = Neighbour(s, i, -1), n = Neighbour(s, i, 1);
					bool right = p >= 0 && (Join(s[p]) & JoinsLeft) != 0;
					int alef = s[i] == '\u0644' && n >= 0 ? "\u0622\u0623\u0625\u0627".IndexOf(s[n]) : -1;
					if (alef >= 0)
					{
						// lam + alef: one ligature, isolated or final; marks between them follow it
						sb.Append((char)("\uFEF5\uFEF7\uFEF9\uFEFB"[alef] + (right ? 1 : 0)));
						sb.Append(s, i + 1, n - i - 1);
						i = n;
						continue;
					}
					bool left = f.Length == 4 && n >= 0 && (Join(s[n]) & JoinsRight) != 0;
					sb.Append(f[left ? (right ? 3 : 2) : (right ? 1 : 0)]);
				}
				return sb.ToString();
			}

			// nearest character in direction step that is not a mark (marks are transparent to joining)
			static int Neighbour(string s, int i, int step)
			{
				for (i += step; i >= 0 && i < s.Length; i += step)
					if (!IsMark(s[i])) return i;
				return -1;
			}

			static bool IsMark(char c)
			{
				var u = char.GetUnicodeCategory(c);
				return u == UnicodeCategory.NonSpacingMark || u == UnicodeCategory.EnclosingMark;
			}

			// simplified bidi class
			static int Type(char c)
			{
				if (c >= '0' && c <= '9' || c >= '\u0660' && c <= '\u0669' || c >= '\u06F0' && c <= '\u06F9') return EN;
				if (IsMark(c)) return NSM;
				if ("\u060C\u066A\u066B\u066C".IndexOf(c) >= 0) return ON; // Arabic comma, percent sign, decimal and thousands separators: neutral
				if (c >= '\u0590' && c <= '\u08FF' || c >= '\uFB1D' && c <= '\uFDFF'
					|| c >= '\uFE70' && c <= '\uFEFE' || c >= '\uE000' && c <= '\uF8FF') return R;
				return char.IsLetter(c) ? L : ON;
			}

			/// <summary>Visual order of a right-to-left line: Latin runs keep their order, digits turn with the line.</summary>
			static string Reorder(string s)
			{
				int n = s.Length;
				var t = new int[n];
				for (int i = 0; i < n; i++) t[i] = Type(s[i]);
				// marks take the type of the character before them
				for (int i = 0; i < n; i++)
					if (t[i] == NSM) t[i] = i > 0 ? t[i - 1] : R;
				// digits after Latin text are part of it, other digits go with the line
				int strong = R;
				for (int i = 0; i < n; i++)
				{
					if (t[i] == L || t[i] == R) strong = t[i];
					else if (t[i] == EN) t[i] = strong;
				}
				// neutrals between two left-to-right characters are left-to-right, otherwise right-to-left
				for (int i = 0; i < n; )
				{
					if (t[i] != ON) { i++; continue; }
					int j = i;
					while (j < n && t[j] == ON) j++;
					int d = i > 0 && t[i - 1] == L && j < n && t[j] == L ? L : R;
					for (; i < j; i++) t[i] = d;
				}
				// units: a character with its marks (or a surrogate pair), mirrored when right-to-left
				var units = new List<string>();
				var ltr = new List<bool>();
				for (int i = 0; i < n; i++)
				{
					char c = t[i] == R ? Mirror(s[i]) : s[i];
					if (units.Count > 0 && (IsMark(c) || char.IsLowSurrogate(c) && char.IsHighSurrogate(s[i - 1])))
						units[units.Count - 1] += c;
					else
					{
						units.Add(c.ToString());
						ltr.Add(t[i] != R);
					}
				}
				// the line is reversed; left-to-right runs keep their order
				var sb = new StringBuilder(n);
				for (int i = units.Count - 1; i >= 0; )
				{
					if (!ltr[i]) { sb.Append(units[i--]); continue; }
					int j = i;
					while (j > 0 && ltr[j - 1]) j--;
					for (int k = j; k <= i; k++) sb.Append(units[k]);
					i = j - 1;
				}
				return sb.ToString();
			}

			static char Mirror(char c)
			{
				const string pairs = "()[]{}<>\u00AB\u00BB";
				int i = pairs.IndexOf(c);
				return i < 0 ? c : pairs[i ^ 1];
			}
		}
	}
}

/// <summary>Extension forms used by the game: "text".faConvert(), "12".faConvertnum().</summary>
public static class FaExtensions
{
	public static string faConvert(this string text)
	{
		return System.Collections.Fa.faConvert(text);
	}

	public static string faConvertnum(this string text)
	{
		return System.Collections.Fa.faConvertnum(text);
	}
}
