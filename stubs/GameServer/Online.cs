// Stand-in for the game's online server (the online menu's Network): the clubs it knows, kept in its own
// state, and the plain answers that Network parses ('>'-separated fields, one record a line). Each request
// is a form with "req" and the player's "user":
//   info → ok>coins>club>logo>level>province>city>first kit>second kit, then K>kits..., P>player's 14
//          fields (each player of its teams), T>team>ids>positions>numbers (comma-separated),
//          U>player>POW added>SEP added, H>achievement>progress>state, M>message
//   rank (type 0 the province's clubs, 1 the city's, by cup points; 2 the richest, by coins)
//        → ok>place>value>seconds left, then place>user>club>logo>value>level for the first 20
//   upgrade (idp, coin) → ok>coins>POW added>SEP added (each upgrade adds 0.1 to both) | nocoin
//   plan (team, players, pos, nums) → ok (12 of the club's own players) | error
//   award (id) → ok>coins (a ready achievement: its rewards, coins, gems and energy, are given) | no
//   buy (item, order) → ok>coins (an N_coino or N_gem pack; an order counts once) | error
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace GameServer
{
	public class Honor { public int Progress, State; public int[] Rewards = new int[3]; }

	public class Club
	{
		public string User, Name = "";
		public int Logo, Level = 1, State, City, Coin, Gem, Energy, Cup;
		public string[] Kits = { "1", "2" };
		public string KitFirst = "0", KitSecond = "1";
		/// <summary>The club's teams by id ("t1"...): the players' ids, their positions and their numbers.</summary>
		public readonly Dictionary<string, string[][]> Teams = new Dictionary<string, string[][]>();
		/// <summary>What the upgrades added to each player: POW, SEP.</summary>
		public readonly Dictionary<string, double[]> Plus = new Dictionary<string, double[]>();
		public readonly Dictionary<string, Honor> Honors = new Dictionary<string, Honor>();
		public readonly List<string> Messages = new List<string>();
		public readonly HashSet<string> Orders = new HashSet<string>();
	}

	public partial class Server
	{
		/// <summary>The clubs by user name.</summary>
		public readonly Dictionary<string, Club> Clubs = new Dictionary<string, Club>();
		/// <summary>Every player by id: IDP, FLEN, FLFA, FLKU, IDC, POW, SEP, POS, NUMP, HEIGHT, POSY, PH, CHP, PRICE.</summary>
		public readonly Dictionary<string, string[]> Players = new Dictionary<string, string[]>();
		/// <summary>When the ranking period ends (the day's end unless set).</summary>
		public DateTime RankEnds = DateTime.Now.Date.AddDays(1);

		static readonly string[] positions = { "Servs", "Passor", "Libero", "Spiker1", "Spiker2", "Spiker3", "CHPassor", "ChLibero", "Playerch1", "Playerch2", "Playerch3", "Playerch4" };

		/// <summary>A new club with a first team of 12 players (its own, numbered 1 to 12, in the line-up's positions).</summary>
		public Club AddClub(string user, string name, int logo, int state, int city, int coin, int cup)
		{
			var club = new Club { User = user, Name = name, Logo = logo, State = state, City = city, Coin = coin, Cup = cup };
			var ids = new string[12];
			for (int i = 0; i < 12; i++)
			{
				ids[i] = (101 + Players.Count).ToString();
				string pow = (7 + i % 4 * 0.5).ToString(CultureInfo.InvariantCulture), sep = (8 - i % 3 * 0.5).ToString(CultureInfo.InvariantCulture);
				Players[ids[i]] = new[] { ids[i], name + " " + (i + 1), "بازیکن " + (i + 1), "یاریزان " + (i + 1), logo.ToString(), pow, sep, positions[i], (i + 1).ToString(), "190", "0", "100", "0", "5000" };
			}
			club.Teams["t1"] = new[] { ids, positions.ToArray(), Enumerable.Range(1, 12).Select(n => n.ToString()).ToArray() };
			lock (Accounts) Clubs[user] = club;
			return club;
		}

		string Online(Dictionary<string, string> form)
		{
			Club club;
			if (!form.TryGetValue("user", out var user) || !Clubs.TryGetValue(user, out club)) return "error";
			string F(string k) { return form.TryGetValue(k, out var v) ? v : ""; }
			Record("online " + F("req") + " " + user + string.Concat(form.Where(f => f.Key != "req" && f.Key != "user").Select(f => " " + f.Key + "=" + f.Value)));
			switch (F("req"))
			{
				case "info": return Info(club);
				case "rank": return Rank(club, F("type"));
				case "upgrade":
					int cost;
					if (!int.TryParse(F("coin"), out cost) || !club.Teams.Values.Any(t => t[0].Contains(F("idp")))) return "error";
					if (cost > club.Coin) return "nocoin";
					club.Coin -= cost;
					club.Plus.TryGetValue(F("idp"), out var plus);
					plus = club.Plus[F("idp")] = new[] { Math.Round((plus?[0] ?? 0) + 0.1, 2), Math.Round((plus?[1] ?? 0) + 0.1, 2) };
					return "ok>" + club.Coin + ">" + N(plus[0]) + ">" + N(plus[1]);
				case "plan":
					var team = new[] { F("players").Split(','), F("pos").Split(','), F("nums").Split(',') };
					var own = club.Teams.Values.SelectMany(t => t[0]).ToList();
					if (team.Any(a => a.Length != 12) || !team[0].All(own.Contains)) return "error";
					club.Teams[F("team")] = team;
					return "ok";
				case "award":
					if (!club.Honors.TryGetValue(F("id"), out var honor) || honor.State != 1) return "no";
					club.Coin += honor.Rewards[0]; club.Gem += honor.Rewards[1]; club.Energy += honor.Rewards[2];
					honor.State = 2;
					return "ok>" + club.Coin;
				case "basket":
					return "ok>" + club.Coin;
				case "buy":
					var pack = F("item").Split('_');
					int amount;
					if (pack.Length != 2 || !int.TryParse(pack[0], out amount) || (pack[1] != "coino" && pack[1] != "gem")) return "error";
					if (club.Orders.Add(F("order")))
					{
						if (pack[1] == "coino") club.Coin += amount; else club.Gem += amount;
					}
					return "ok>" + club.Coin;
			}
			return "error";
		}

		static string N(double d) { return d.ToString(CultureInfo.InvariantCulture); }

		string Info(Club c)
		{
			var lines = new List<string> { string.Join(">", "ok", c.Coin, c.Name, c.Logo, c.Level, c.State, c.City, c.KitFirst, c.KitSecond), "K>" + string.Join(">", c.Kits) };
			foreach (var id in c.Teams.Values.SelectMany(t => t[0]).Distinct()) lines.Add("P>" + string.Join(">", Players[id]));
			foreach (var t in c.Teams) lines.Add("T>" + t.Key + ">" + string.Join(">", t.Value.Select(a => string.Join(",", a))));
			foreach (var p in c.Plus) lines.Add("U>" + p.Key + ">" + N(p.Value[0]) + ">" + N(p.Value[1]));
			foreach (var h in c.Honors) lines.Add("H>" + h.Key + ">" + h.Value.Progress + ">" + h.Value.State);
			foreach (var m in c.Messages) lines.Add("M>" + m);
			return string.Join("\n", lines);
		}

		string Rank(Club me, string type)
		{
			bool rich = type == "2";
			var list = Clubs.Values.Where(c => type == "0" ? c.State == me.State : type == "1" ? c.State == me.State && c.City == me.City : rich)
				.OrderByDescending(c => rich ? c.Coin : c.Cup).ThenBy(c => c.User, StringComparer.Ordinal).ToList();
			var seconds = Math.Max(0, (int)(RankEnds - DateTime.Now).TotalSeconds);
			var lines = new List<string> { "ok>" + (list.IndexOf(me) + 1) + ">" + (rich ? me.Coin : me.Cup) + ">" + seconds };
			lines.AddRange(list.Take(20).Select((c, i) => string.Join(">", i + 1, c.User, c.Name, c.Logo, rich ? c.Coin : c.Cup, c.Level)));
			return string.Join("\n", lines);
		}
	}
}
