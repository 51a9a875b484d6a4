using System.Collections;
using Xunit;

namespace Game.Tests
{
	// Expected strings are in visual order (left to right), as Unity's Text draws them.
	public class FaKuTests
	{
		[Fact]
		public void FaConvert_GivesInitialMedialFinalForms()
		{
			// نمک: noon initial FEE7, meem medial FEE4, keheh final FB8F
			Assert.Equal("\uFB8F\uFEE4\uFEE7", Fa.faConvert("\u0646\u0645\u06A9"));
		}

		[Fact]
		public void FaConvert_GivesIsolatedForm()
		{
			// ب alone: beh isolated FE8F
			Assert.Equal("\uFE8F", Fa.faConvert("\u0628"));
		}

		[Fact]
		public void FaConvert_NonJoiningLetterBreaksTheWord()
		{
			// باد: beh initial FE91, alef final FE8E, dal isolated FEA9 (alef does not join forward)
			Assert.Equal("\uFEA9\uFE8E\uFE91", Fa.faConvert("\u0628\u0627\u062F"));
		}

		[Fact]
		public void FaConvert_ZwnjBreaksJoining()
		{
			// ب ZWNJ ب: two isolated beh FE8F
			Assert.Equal("\uFE8F\u200C\uFE8F", Fa.faConvert("\u0628\u200C\u0628"));
		}

		[Fact]
		public void FaConvert_LamAlefLigature()
		{
			// سلام: seen initial FEB3, lam-alef final FEFC, meem isolated FEE1
			Assert.Equal("\uFEE1\uFEFC\uFEB3", Fa.faConvert("\u0633\u0644\u0627\u0645"));
			// لا alone: lam-alef isolated FEFB
			Assert.Equal("\uFEFB", Fa.faConvert("\u0644\u0627"));
		}

		[Fact]
		public void FaConvert_NumberTurnsWithTheLine_LatinRunKeepsItsOrder()
		{
			// "000,1 سکه" (the game's reversed form): reads 1,000, right of seen FEB3, keheh FB91, heh FEEA
			Assert.Equal("\uFEEA\uFB91\uFEB3 1,000", Fa.faConvert("000,1 \u0633\u06A9\u0647"));
			// "ب a.b": the Latin run stays a.b
			Assert.Equal("a.b \uFE8F", Fa.faConvert("\u0628 a.b"));
		}

		[Fact]
		public void FaConvert_LeavesTextWithoutArabicUnchanged()
		{
			Assert.Equal("1 - 2 ok", Fa.faConvert("1 - 2 ok"));
		}

		[Fact]
		public void FaConvert_KeepsAlreadyShapedCharacters()
		{
			// beh initial FE91 stays; the alef after it joins it: alef final FE8E
			Assert.Equal("\uFE8E\uFE91", Fa.faConvert("\uFE91\u0627"));
		}

		[Fact]
		public void FaConvertLine_ConvertsEachLine()
		{
			// ب / د on two lines: beh isolated FE8F, dal isolated FEA9; lines keep their order
			Assert.Equal("\uFE8F\n\uFEA9", Fa.faConvertLine("\u0628\n\u062F"));
		}

		[Fact]
		public void FaConvertnum_GivesPersianDigits()
		{
			// 12/30 -> ۱۲/۳۰ (U+06F1 U+06F2 / U+06F3 U+06F0), order unchanged
			Assert.Equal("\u06F1\u06F2/\u06F3\u06F0", Fa.faConvertnum("12/30"));
		}

		[Fact]
		public void IsFarsi_TrueForArabicLetters()
		{
			Assert.True(Fa.isFarsi('\u0628'));
			Assert.False(Fa.isFarsi('a'));
		}

		[Fact]
		public void KuConvert_ShapesKurdishLetters()
		{
			// ڤۆ: veh initial FB6C, oe final FBDA
			Assert.Equal("\uFBDA\uFB6C", Ku.kuConvert("\u06A4\u06C6"));
			// ماڵ: meem initial FEE3, alef final FE8E, lam with small v kept (no presentation forms)
			Assert.Equal("\u06B5\uFE8E\uFEE3", Ku.kuConvert("\u0645\u0627\u06B5"));
		}

		[Fact]
		public void KuConvert_KeepsGameFontGlyphs()
		{
			// ھ + private-use glyph E006 + reh final FEAE: heh doachashmee initial FBAC joins the glyph
			Assert.Equal("\uFEAE\uE006\uFBAC", Ku.kuConvert("\u06BE\uE006\uFEAE"));
		}
	}
}
