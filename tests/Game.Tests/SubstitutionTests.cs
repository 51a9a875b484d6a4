using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
	/// <summary>The match's substitution panel: the cards Sub0..Sub11 (court 0 to 5, bench 6 to 11).</summary>
	public class SubstitutionTests : Scene
	{
		public SubstitutionTests()
		{
			Start("GamePlay");
			Run("wait 1");
		}

		static string On(string player) { return Find(player).GetComponent<PlayerClass>().FLEN; }
		static string Pair(string card) { return Find(card).transform.GetChild(8).GetChild(0).GetComponent<Text>().text; }

		[Fact]
		public void ABenchSpikerDraggedOntoASpikerComesOnForTheRestOfTheSet()
		{
			Run("drag Sub8 Sub3");
			Assert.Equal("ChP1", On("spiker1"));
			Assert.Equal(("2", "9"), (Pair("Sub3"), Pair("Sub8")));
			Assert.Equal(5, Change_Player_IN_GamePlay.ChangeLefttxt);
			// The home server misses; the next rally's scene keeps the change.
			Run("swipe 640 500 640 150");
			Run("wait 20");
			Assert.Single(ControlScript.TwoPoint);
			Assert.Equal("ChP1", On("spiker1"));
			Assert.Equal("2", Pair("Sub3"));
		}

		[Fact]
		public void APairedPlayerComesBackOnlyForHisPartner()
		{
			Run("drag Sub8 Sub3");
			Run("drag Sub9 Sub4");
			// spiker1 (out for ChP1) may not come on for ChP2, nor ChP3 (unpaired) for ChP1.
			Run("drag Sub8 Sub4");
			Run("drag Sub10 Sub3");
			Assert.Equal(("ChP1", "ChP2"), (On("spiker1"), On("spiker2")));
			Run("drag Sub8 Sub3");
			Assert.Equal("spiker1", On("spiker1"));
			Assert.Equal(3, Change_Player_IN_GamePlay.ChangeLefttxt);
		}

		[Fact]
		public void SixChangesASetThenNoMore()
		{
			foreach (var (bench, court) in new[] { (8, 3), (9, 4), (10, 5), (11, 0), (6, 1), (7, 2) }) Run("drag Sub" + bench + " Sub" + court);
			Assert.Equal(("ChP4", "ChPassor", "ChLibero"), (On("Servs"), On("Passor"), On("Libero")));
			Assert.Equal(0, Change_Player_IN_GamePlay.ChangeLefttxt);
			Run("drag Sub8 Sub3");
			Assert.Equal("ChP1", On("spiker1"));
		}
	}
}
