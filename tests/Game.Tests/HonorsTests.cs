/*
 * Opens the OnlineMenu scene and reads the Honors list through its rows and child texts. The first
 * test checks that only the first tier of each chain is shown in progress and that tabs 1 and 2
 * list entries by the value at index 9. The second test checks that Persian titles and labels go
 * through Fa.faConvert.
 */
using System.Linq;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
	public class HonorsTests : Scene
	{
		[Fact]
		public void ScreenListsInProgressAndTabsShowReadyAndFinished()
		{
			Start("OnlineMenu");
			var honors = Find("Honors").GetComponent<HonorsManager>();
			var rows = Rows(honors.Listhon);
			// In progress: only the first tier of each chain (ty1_10w hides ty1_50w and above).
			Assert.Contains("ty1_1G", rows);
			Assert.Contains("ty1_10w", rows);
			Assert.DoesNotContain("ty1_50w", rows);
			Assert.Equal("Play on the DranGyana Tournament", honors.Listhon.GetChild(0).GetChild(0).GetChild(1).GetComponent<Text>().text);

			// Setting element 9 to 1 or 2 moves the entry to the tab of that number, as the two
			// clicks below show.
			OnlineGameControl.AllHonors["ty2_1G"][9] = "1";
			OnlineGameControl.AllHonors["ty3_1G"][9] = "2";
			Run("click Honors readAchivments 1");
			Assert.Equal(new[] { "ty2_1G" }, Rows(honors.Listhon));
			Assert.True(honors.Listhon.GetChild(0).GetComponent<Button>().enabled);
			Run("click Honors readAchivments 2");
			Assert.Equal(new[] { "ty3_1G" }, Rows(honors.Listhon));
			Assert.Equal("Completed!", honors.Listhon.GetChild(0).GetChild(1).GetChild(3).GetComponent<Text>().text);
		}

		[Fact]
		public void PersianScreenShowsShapedTitles()
		{
			new GlobalGameData().GS_GameLanguage = 1;
			Start("OnlineMenu");
			var honors = Find("Honors").GetComponent<HonorsManager>();
			var title = honors.Listhon.GetChild(0).GetChild(0).GetChild(1).GetComponent<Text>().text;
			Assert.Equal(System.Collections.Fa.faConvert("انجام بازی در رقابت دارنگیانا"), title);
			// The title differs from the raw string, so it is shown shaped rather than as stored.
			Assert.NotEqual("انجام بازی در رقابت دارنگیانا", title);
			Assert.Equal(System.Collections.Fa.faConvert("بستن"), honors.GUITEXT[0].text);
		}
	}
}
