using UnityEngine;

namespace Play
{
	public static partial class Scenes
	{
		// The online menu: its controller (Network) on the main camera, and the achievements screen.
		[Scene("OnlineMenu")]
		static void OnlineMenu()
		{
			Lengths("HonorsManager.GUITEXT", 4);
			MainCamera(typeof(Network));
			var honors = Object("Honors", typeof(HonorsManager)).GetComponent<HonorsManager>();
			// The row prefab: the reward slots, the collect label and the completed label start hidden.
			var row = Prefab(honors.items).transform;
			Hide(row.GetChild(1).GetChild(1).GetChild(0), row.GetChild(1).GetChild(1).GetChild(1), row.GetChild(1).GetChild(1).GetChild(2), row.GetChild(1).GetChild(2), row.GetChild(1).GetChild(3));
		}
	}
}
