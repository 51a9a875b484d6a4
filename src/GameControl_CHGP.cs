using System.Collections.Generic;

/// <summary>
/// The two-player line-up exchange: the flags that the peer's messages raise (RecMsg: cloth,
/// RecPlan: a player record, RecPlayHome/RecPlayAway: the peer pressed play) and the two teams'
/// player records that SendH/SendA carry, one slot per player (IndexPlayer is the one being sent).
/// Save2HomeDB/Save2AwayDB keep the records for the match (ControlScriptP1 reads them back).
/// </summary>
public class GameControl_CHGP
{
    public static bool RecMsg, RecPlan, RecPlayHome, RecPlayAway, multiS;
    public static int IndexPlayer;
    public static Team HomeRec = new Team(), AwayRec = new Team();
    public static Dictionary<int, List<string>> HomeSaved = new Dictionary<int, List<string>>(), AwaySaved = new Dictionary<int, List<string>>();

    public class Record { public string IDP = "", FLEN = "", FLFA = "", FLKU = "", IDC = "", POW = "", SEP = "", POS = "", NUMP = "", CHP = ""; }
    public class Team
    {
        public List<Record> AllRec = new List<Record>();
        public Team() { for (int i = 0; i < 12; i++) AllRec.Add(new Record()); }
    }

    public static void Save2HomeDB() { Save(HomeRec, HomeSaved); }
    public static void Save2AwayDB() { Save(AwayRec, AwaySaved); }
    static void Save(Team team, Dictionary<int, List<string>> to)
    {
        to.Clear();
        for (int i = 0; i < team.AllRec.Count; i++)
        {
            Record r = team.AllRec[i];
            if (r.IDP != "") to[i] = new List<string> { r.IDP, r.FLEN, r.FLFA, r.FLKU, r.IDC, r.POW, r.SEP, r.POS, r.NUMP, r.CHP };
        }
    }
}
