/*
 * Links two devices over AllJoyn for a two-player match and passes game state between them as
 * short text signals. StartUp builds the bus, a "chat" signal carrying one string, and a bus
 * object that emits it, then both advertises this device and searches for others, so discovered
 * names collect in sFoundName. Either JoinSession joins one of those names or
 * MySessionPortListener accepts a joiner; both paths leave the session id in the static
 * currentSessionId, and SendTheMsg sends only while that id is nonzero.
 * TestBusObject.SendChatSignal turns a keyword plus current game values into one '>'-separated
 * string, and ChatSignalHandler splits incoming strings the same way and writes the fields into
 * the game's static script state or calls scene objects found by name. CloseDown undoes StartUp
 * and nulls the shared fields so StartUp can run again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using AllJoynUnity;
namespace basic_clientserver{
		/// <summary>
		/// The bus, session id, found-name list, session listener and bus object are static, so
		/// every BasicChat instance and the nested listener classes share one connection; instance
		/// fields keep the nicknames, interface, session options and the other two listeners.
		/// </summary>
		internal class BasicChat:ScriptableObject{
		/// <summary>
		/// StartUp tries these specs in array order and keeps the first one that connects in
		/// connectedVal, which CloseDown later passes to Disconnect.
		/// </summary>
		private static readonly string[] connectArgs = {
			// use the DBus method on Linux and Mac. If you're not on the same machine comment this out. Other methods listed at:
			// http://allseenalliance.org/framework/download/16.04.00
			"unix:abstract=alljoyn",
			// use the TCP method if you want all devices on your wifi network to connect to this or if you can't use the DBus method
			"tcp:addr=127.0.0.1,port=9955",
			//use launchd for OSX to prevent breaking localhost connections
			"launchd:"
		};
		/// <summary>
		/// TestBusObject and CloseDown use this same text as a literal rather than through these
		/// constants, so a rename must be made in those places too.
		/// </summary>
		private const string INTERFACE_NAME = "org.alljoyn.bus.chat";
		private const string SERVICE_NAME = "org.alljoyn.bus.chat";
		/// <summary>
		/// Object path that TestBusObject is registered at.
		/// </summary>
		private const string SERVICE_PATH = "/chat";
		/// <summary>
		/// Port that StartUp binds, that JoinSession joins and that AcceptSessionJoiner admits;
		/// both devices must use the same value.
		/// </summary>
		private const ushort SERVICE_PORT = 25;
		// Application-specific code:
		private string connectedVal;
		/// <summary>
		/// Set by GameStarted when a peer joins this device's session and cleared by GameEnded on
		/// session loss; JoinSession doesn't change it.
		/// </summary>
		private bool isDuringGame = false;
		private static int ff=1;
		/// <summary>
		/// Appended to the advertised name when StartUp runs, so it must be set before then.
		/// </summary>
		private string playerNick = string.Empty;
		/// <summary>
		/// Filled by SessionJoined with the name AllJoyn reports for the joiner and emptied on
		/// SessionLost.
		/// </summary>
		private string connectedPlayerNick = string.Empty;
		/// <summary>
		/// Advertised names of other devices, added by FoundAdvertisedName and removed by
		/// LostAdvertisedName; the constructors and CloseDown replace it.
		/// </summary>
		public static ArrayList sFoundName=new ArrayList();
		/// <summary>
		/// After JoinSession this is the other device's advertised name, and when hosting it is
		/// this device's own; it is null when there is no session.
		/// </summary>
		public static string currentJoinedSession = null;
		/// <summary>
		/// Zero means no session: SendTheMsg, LeaveSession and SessionLost all compare against it.
		/// </summary>
		private static uint currentSessionId = 0;
		/// <summary>
		/// Null until StartUp builds it; FoundAdvertisedName compares against it so this device
		/// never lists its own advertisement.
		/// </summary>
		private static string myAdvertisedName = null;
		private static AllJoyn.BusAttachment msgBus;
		private MyBusListener busListener ;
		private MySessionPortListener  sessionPortListener ;
		/// <summary>
		/// Static so that SessionJoined can reuse it; JoinSession replaces it, and LeaveSession and
		/// CloseDown clear it.
		/// </summary>
		private static MySessionListener  sessionListener ;
		/// <summary>
		/// Created only when null, so CloseDown nulls it to let the next StartUp bind a new object
		/// to the new bus.
		/// </summary>
		private static TestBusObject testObj ;
		private  AllJoyn.InterfaceDescription testIntf ;
		/// <summary>
		/// Set in StartUp and used by BindSessionPort, JoinSession and the advertise calls; its
		/// Transports also go to CancelAdvertisedName.
		/// </summary>
		public AllJoyn.SessionOpts opts ;
		/// <summary>
		/// True from the start of StartUp until CloseDown, even if later StartUp steps fail.
		/// </summary>
		public static bool AllJoynStarted=false;
		/// <summary>
		/// Written by incoming HT, AT, CLH, CLA and SetGame messages; exitP reads its game speed
		/// back.
		/// </summary>
		private GlobalGameData GGD=new GlobalGameData();
		/// <summary>
		/// Replaces the static found-name list, so creating any BasicChat discards names discovered
		/// so far.
		/// </summary>
		public BasicChat(){
			sFoundName=new ArrayList();
		}
		
		/// <summary>
		/// Like the parameterless constructor, but also stores the nick that StartUp will put into
		/// the advertised name.
		/// </summary>
		public BasicChat(string nick){
			sFoundName=new ArrayList();
			playerNick = nick;
		}
		/// <summary>
		/// DontDestroyOnLoad keeps this object when the LoadLevel calls in ChatSignalHandler and
		/// SessionLost switch scenes.
		/// </summary>
		public void Start () {
			DontDestroyOnLoad(this);
		}
		
		/// <summary>
		/// Returns the shared session id, which is zero when no session is open.
		/// </summary>
		public uint ccc(){
			return currentSessionId;
		}
		
		/// <summary>
		/// True only for a non-null collection and an index with 0 &lt;= index &lt; Count; for
		/// example, with 6 records, indexes 0 to 5 pass while 6 and -1 fail, so a bad index in
		/// SendH or SendA is ignored instead of throwing.
		/// </summary>
		private static bool IsRecordIndex(ICollection records, int index){
			return records != null && index >= 0 && index < records.Count;
		}
		/// <summary>
		/// Names are built in StartUp as "org.alljoyn.bus.chat._" + GUID + nick. The 20-character
		/// prefix puts "._" at index 20, so the nick starts at 22 + GUID length. This uses the
		/// local bus's GUID length for the other device's name. If "._" is missing, IndexOf gives
		/// -1 and the start becomes 1 + GUID length.
		/// </summary>
		public string RetrievePlayerNick(string advertisedName) { 
			int playerNickStart = advertisedName.IndexOf("._") + 2 + msgBus.GlobalGUIDString.Length;
			return advertisedName.Substring(playerNickStart);
		}
		
		/// <summary>
		/// This is the signal handler registered in StartUp: it takes the single string argument of
		/// the chat signal and passes it to the text overload below.
		/// </summary>
		public void ChatSignalHandler(AllJoyn.InterfaceDescription.Member member, string srcPath, AllJoyn.Message message) {
			ChatSignalHandler((string) message[0]);
		}
		/// <summary>The same messages as they come through coiCreScript (Bluetooth, Wi-Fi Direct).</summary>
		public void ChatSignalHandler(string message) {
			// Both locals hold the same text: the else-if chain below compares messages as a
			// whole, and the independent if blocks after it look only at the first '>' field.
			string messages = message;
			string messages2 = message;
			// For example, "wf>3>1" splits into ["wf","3","1"]. A message without '>' gives a
			// one-element array, so any block that needs more fields skips it. A field that
			// float.Parse or int.Parse can't read throws out of the handler, and fields assigned
			// before it in that block keep their new values.
			string[] messagesSplit=messages2.Split('>');
			// Makes this device player 2 on the right side, marks multiplayer as running and loads
			// the STeam scene.
			if(messages=="okPlay"){
				ControlScriptP1.serveAllow=2;
				ControlScriptP1.playerNum=2;
				ControlScriptP1.player1="right";
				MenuScript.multiPlayerIsRun=true;
				AllJoynClientServer.player=2;
				GGD.GS_CureentScene="MultiPlay";//we chnage MultiPlay
				Application.LoadLevel("STeam");//we chnage STeam
			}else if(messages=="exitP"){
				ControlScriptP1.defCountAwaySet=0;
				ControlScriptP1.defCountHomeSet=0;
				ControlScriptP1.defCountPointAwaySet=0;
				ControlScriptP1.defCountPointHomeSet=0;
				ControlScriptP1.serveCountAwaySet=0;
				ControlScriptP1.serveCountHomeSet=0;
				ControlScriptP1.serveCountLostAwaySet=0;
				ControlScriptP1.serveCountLostHomeSet=0;
				ControlScriptP1.serveCountPointAwaySet=0;
				ControlScriptP1.serveCountPointHomeSet=0;
				ControlScriptP1.spikeCountAwaySet=0;
				ControlScriptP1.spikeCountHomeSet=0;
				ControlScriptP1.spikeCountLostAwaySet=0;
				ControlScriptP1.spikeCountLostHomeSet=0;
				ControlScriptP1.spikeCountPointAwaySet=0;
				ControlScriptP1.spikeCountPointHomeSet=0;
				
				// The Full counters are reset along with the per-set counters above.
				ControlScriptP1.defCountAwayFull=0;
				ControlScriptP1.defCountHomeFull=0;
				ControlScriptP1.defCountPointAwayFull=0;
				ControlScriptP1.defCountPointHomeFull=0;
				ControlScriptP1.serveCountAwayFull=0;
				ControlScriptP1.serveCountHomeFull=0;
				ControlScriptP1.serveCountLostAwayFull=0;
				ControlScriptP1.serveCountLostHomeFull=0;
				ControlScriptP1.serveCountPointAwayFull=0;
				ControlScriptP1.serveCountPointHomeFull=0;
				ControlScriptP1.spikeCountAwayFull=0;
				ControlScriptP1.spikeCountHomeFull=0;
				ControlScriptP1.spikeCountLostAwayFull=0;
				ControlScriptP1.spikeCountLostHomeFull=0;
				ControlScriptP1.spikeCountPointAwayFull=0;
				ControlScriptP1.spikeCountPointHomeFull=0;
				ControlScriptP1.TimeSet=0;
				ControlScriptP1.TimeMatch=0;
				
				ControlScriptP1.Win=0;
				ControlScriptP1.OnePoint=0;
				ControlScriptP1.TwoPoint=0;
				ControlScriptP1.OneSet=0;
				ControlScriptP1.TwoSet=0;
				ControlScriptP1.GameON=true;
				ControlScriptP1.serveAllow=1;
				ControlScriptP1.gameStart=false;
				ControlScriptP1.state = "serve";//serve,receive
				ControlScriptP1.stateP2="serve";
				ControlScriptP1.player1="left";
				ControlScriptP1.changeColor=false;
				ControlScriptP1.ballInRecive=Vector3.zero;
				ControlScriptP1.timeRecive=0;
				ControlScriptP1.ChangeStateBall=true;
				ControlScriptP1.lastTouch=string.Empty;
				ControlScriptP1.lastTouchP1=string.Empty;
				ControlScriptP1.lastTouchP2=string.Empty;
				
				ControlScriptP1.yToor=0f;
				ControlScriptP1.OneHit=0;
				ControlScriptP1.TwoHit=0;
				ControlScriptP1.calcPoint=false;
				
				// xCalc is reset to 999, not 0.
				ControlScriptP1.xCalc=999f;
				ControlScriptP1.hg=1;
				ControlScriptP1.jj=0;
				ControlScriptP1.TimeMatch=0;
				
				
				ControlScriptP1.xEarthPosBall=0;
				ControlScriptP1.pointPlayer=string.Empty;
				
				CameraScriptP1.FadeShow=true;
				CameraScriptP1.ShowSetNumber=true;
				CameraScriptP1.ShowStartWindow=true;
				
				Change_Player_IN_GamePlay.ChangeLeft=6;
				Change_Player_IN_GamePlay.ChangeLefttxt=6;
				Change_Player_IN_GamePlay.TempChangeLeft=0;
				
				// In each shoe array only indexes 0 to 5 are cleared.
				AdjustCloth.HomeShoesId[0]=0;
				AdjustCloth.HomeShoesId[1]=0;
				AdjustCloth.HomeShoesId[2]=0;
				AdjustCloth.HomeShoesId[3]=0;
				AdjustCloth.HomeShoesId[4]=0;
				AdjustCloth.HomeShoesId[5]=0;
				
				AdjustCloth.AwayShoesId[0]=0;
				AdjustCloth.AwayShoesId[1]=0;
				AdjustCloth.AwayShoesId[2]=0;
				AdjustCloth.AwayShoesId[3]=0;
				AdjustCloth.AwayShoesId[4]=0;
				AdjustCloth.AwayShoesId[5]=0;

				PlayerClass.clearAmar();
				PlayerClass.clearPercent();
				GlobalGameData.IDTeam1=0;
				GlobalGameData.IDTeam2=0;
				Inventory.RecMsg=false;


				// GS_GameSpeed is what a SetGame message sets to 1.
				Time.timeScale=GGD.GS_GameSpeed;
				
				ControlScriptP1.pointPlayer=string.Empty;
				DefenceScriptP1.enableDeffence=false;
				DefenceScriptP1.allowDeffence=false;
				
				PassorScriptP1.getPass="pos2";
				PassorScriptP1.ballInLocation=false;
				PassorScriptP1.ActicPassor=false;
				PassorScriptP1.ActicAttack=false;
				//PassorScriptP1
					
					PassorScriptP1.state="simpleSp1";
					PassorScriptP1.hit=false;
					PassorScriptP1.attack=false;
					PassorScriptP1.allowattack=false;
					PassorScriptP1.theta=0;
					PassorScriptP1.powerF=0;
					PassorScriptP1.powerD=0;
					PassorScriptP1.powerU=0;
					PassorScriptP1.jakhali=false;
					// This is the same position that rotp4 and rotp5 give the passor.
					PassorScriptP1.startPosition=new Vector3(17.8f,12.9f,0);
				//ReciveScriptP1
					ReciveScriptP1.activeRecive=false;
					ReciveScriptP1.ReciveOk=false;
					ReciveScriptP1.state="Receive";
					ReciveScriptP1.posForPassor=string.Empty;
					ReciveScriptP1.getPos=false;
					ReciveScriptP1.firstRecive=false;
				//serv
				
					ServeScriptP1.startattack=false;
				
				// This overrides the true set above, so FadeShow leaves this branch false.
				CameraScriptP1.FadeShow=false;
				
				ServeScriptP1.moveBall=false;
				
				GlobalGameData.CureentScene = string.Empty;
			
				// Menu loads only after every reset above has run.
				Application.LoadLevel("Menu"); 
			}else if(messages=="anmp1" || messages=="anmsp5" || messages=="anmsp4" || messages=="anmsp2"  || messages=="anmp2" || messages=="anmsp1" ){
				GameObject obj=GameObject.Find("Main Camera");
				obj.GetComponent<ControlScriptP1>().showHappy(messages);
			}else if(messages=="reload2s"){
				Application.LoadLevel("GamePlayMulti");
			}else if(messages=="re"){
				ControlScriptP1.reloadOk=true;
			}else if(messages=="re31" || messages=="re32" ){
				GameObject obj=GameObject.Find("Main Camera");
				obj.GetComponent<ControlScriptP1>().amarP2(messages);
			}else if(messages=="tS"){
				CameraScriptP1.twoStarted=true;
			}else if(messages=="oS"){
				CameraScriptP1.oneStarted=true;
			}else if(messages=="allowserve" || messages=="aq"){
				ControlScriptP1.allowServe=true;
			}else if(messages=="simpleserve"){
				ServeP2.serve1="simple";
				GameObject obj=GameObject.Find("Servs 1");
				obj.GetComponent<ServeP2>().serveFun("enableServe");
			}else if(messages=="hawaiserve"){
				ServeP2.serve1="Hawai";
				GameObject obj=GameObject.Find("Servs 1");
				obj.GetComponent<ServeP2>().serveFun("enableServe");
			}else if(messages=="mojserve"){
				ServeP2.serve1="moj";
				GameObject obj=GameObject.Find("Servs 1");
				obj.GetComponent<ServeP2>().serveFun("enableServe");
			}else if(messages=="pareshiserve"){
				ServeP2.serve1="Pareshi";
				GameObject obj=GameObject.Find("Servs 1");
				obj.GetComponent<ServeP2>().serveFun("enableServe");
			}else if(messages=="hitserve"){
				GameObject obj=GameObject.Find("Servs 1");
				obj.GetComponent<ServeP2>().serveFun("hitServe");
			}else if(messages=="nohitserve"){
				GameObject obj=GameObject.Find("Servs 1");
				obj.GetComponent<ServeP2>().serveFun("notHitServe");
			}else if(messages=="nohitserve2"){
				GameObject obj=GameObject.Find("Servs 1");
				obj.GetComponent<ServeP2>().serveFun("notHitServe2");
			}else if(messages=="sa"){
				GameObject obj=GameObject.Find("Passor 1");
				obj.GetComponent<PassorP2>().passorFun("hitAnim");
			}else if(messages=="sn"){
				PassorP2.st="n1";
				GameObject obj=GameObject.Find("Passor 1");
				obj.GetComponent<PassorP2>().passorFun("noHitAnim");
			}else if(messages=="nsp"){
				PassorP2.st="n2";
				GameObject obj=GameObject.Find("Passor 1");
				obj.GetComponent<PassorP2>().passorFun("noHitAnim");
			}else if(messages=="hides"){
				// Only these two branches check Find's result for null before using it.
				GameObject obj=GameObject.Find("Servs 1");
				if(obj!=null) obj.SetActive(false);
			}else if(messages=="hidesp3"){
				GameObject obj=GameObject.Find("spiker6");
				if(obj!=null) obj.SetActive(false);
			}else if(messages=="rotp1"){
				GameObject obj1=GameObject.Find("Passor 1");
				obj1.transform.localScale=new Vector3(-1,1,1);
				obj1.transform.position=new Vector3(18.1f,12.9f,0);
			}else if(messages=="rotp2"){
				GameObject obj1=GameObject.Find("Passor 1");
				obj1.transform.localScale=new Vector3(-1,1,1);
				obj1.transform.position=new Vector3(18.1f,12.9f,0);
			}else if(messages=="rotp3"){
				GameObject obj1=GameObject.Find("Passor 1");
				obj1.transform.localScale=new Vector3(-1,1,1);
				obj1.transform.position=new Vector3(18.1f,12.9f,0);
			}else if(messages=="rotp4"){
				GameObject obj1=GameObject.Find("Passor 1");
				obj1.transform.localScale=new Vector3(1,1,1);
				obj1.transform.position=new Vector3(17.8f,12.9f,0);
			}else if(messages=="rotp5"){
				GameObject obj1=GameObject.Find("Passor 1");
				obj1.transform.localScale=new Vector3(1,1,1);
				obj1.transform.position=new Vector3(17.8f,12.9f,0);
			}else if(messages=="rotp6"){
				GameObject obj1=GameObject.Find("Passor 1");
				obj1.transform.localScale=new Vector3(1,1,1);
				obj1.transform.position=new Vector3(18.7f,12.9f,0);
			}else if(messages=="rotp7"){
				GameObject obj1=GameObject.Find("Passor 1");
				obj1.transform.localScale=new Vector3(1,1,1);
				obj1.transform.position=new Vector3(18.7f,12.9f,0);
			}else if(messages=="rotp8"){
				GameObject obj1=GameObject.Find("Passor 1");
				obj1.transform.localScale=new Vector3(1,1,1);
				obj1.transform.position=new Vector3(18.7f,12.9f,0);
			}else if(messages=="rotp9"){
				GameObject obj1=GameObject.Find("Passor 1");
				obj1.transform.localScale=new Vector3(-1,1,1);
				obj1.transform.position=new Vector3(19,12.9f,0);
			}else if(messages=="rotp10"){
				GameObject obj1=GameObject.Find("Passor 1");
				obj1.transform.localScale=new Vector3(-1,1,1);
				obj1.transform.position=new Vector3(19,12.9f,0);
			}else if(messages=="rotp11"){
				GameObject obj1=GameObject.Find("Passor 1");
				obj1.transform.localScale=new Vector3(-1,1,1);
				obj1.transform.position=new Vector3(18.1f,12.9f,0);
			}else if(messages=="rotp12"){
				GameObject obj1=GameObject.Find("Passor 1");
				obj1.transform.localScale=new Vector3(1,1,1);
				obj1.transform.position=new Vector3(18.7f,12.9f,0);
			}else if(messages=="sp1I"){
				GameObject obj=GameObject.Find("Passor 1");
				obj.GetComponent<PassorP2>().passorFun("sp1I");
			}else if(messages=="j"){
				// j and nj only set PassorP2 flags and call nothing.
				PassorP2.state="jakhali";
			}else if(messages=="nj"){
				PassorP2.notJakhali=true;
			}else if(messages=="d2r" || messages=="d3r" || messages=="d1e" || messages=="d1e1" || messages=="d1e2" || messages=="d2e" || messages=="d2e1" || messages=="d3e"){
				// messages is the whole text, which here equals the keyword, e.g. "d1e".
				DefenceP2.st=messages;
				GameObject obj=GameObject.Find("Main Camera");
				obj.GetComponent<DefenceP2>().enableDeffenceFun(messagesSplit[0]);
			}
			// Reads the single value that SendChatSignal's e branch writes from xCalc; a bare "e"
			// has no '>' and is skipped.
			if(messagesSplit[0]=="e" && messagesSplit.Length>1){
				ControlScriptP1.xCalc=float.Parse(messagesSplit[1]);
				BallScript2.twoEarth=true;
			}
			// The field layout matches SendChatSignal's fa and fa1: ball x, ball y, power. fa
			// raises ReciveP2.FallRun, while fa1 calls fallRunFun on a nested child of the Libero
			// object.
			if(messagesSplit[0]=="fa" && messagesSplit.Length>3){
				ControlP2.ballPos=new Vector2(float.Parse(messagesSplit[1]),float.Parse(messagesSplit[2]));
				ControlP2.power=float.Parse(messagesSplit[3]);
				ReciveP2.FallRun=true;
			}
			if(messagesSplit[0]=="fa1" && messagesSplit.Length>3){
				ControlP2.ballPos=new Vector2(float.Parse(messagesSplit[1]),float.Parse(messagesSplit[2]));
				ControlP2.power=float.Parse(messagesSplit[3]);
				GameObject.Find("Libero").transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<ReciveHeadP1>().fallRunFun();
			}
			// There is no length check here: the whole text, separators included, is stored in
			// pointSet.
			if(messagesSplit[0]=="s1" || messagesSplit[0]=="s2"){
				ControlScriptP1.showaPointSet=true;
				ControlScriptP1.pointSet=messages;
			}
			// Fields 1 to 5 are gBall, ballPos x and y, and vBall x and y, in the order the
			// moveserve sender writes them; Length>5 makes sure index 5 exists.
			if(messagesSplit[0]=="moveserve" && messagesSplit.Length>5){
				ControlP2.gBall=float.Parse(messagesSplit[1]);
				ControlP2.ballPos=new Vector2(float.Parse(messagesSplit[2]),float.Parse(messagesSplit[3]));
				ControlP2.vBall=new Vector2(float.Parse(messagesSplit[4]),float.Parse(messagesSplit[5]));
				GameObject obj=GameObject.Find("Servs 1");
				obj.GetComponent<ServeP2>().serveFun("moveBall");
			}
			
			// Same five fields as moveserve, but allowRecive is switched off before the passor
			// runs attack.
			if(messagesSplit[0]=="s" && messagesSplit.Length>5){
				ControlP2.gBall=float.Parse(messagesSplit[1]);
				ControlP2.ballPos=new Vector2(float.Parse(messagesSplit[2]),float.Parse(messagesSplit[3]));
				ControlP2.vBall=new Vector2(float.Parse(messagesSplit[4]),float.Parse(messagesSplit[5]));
				
				ColliderPosPassorP2.allowRecive=false;
				
				GameObject obj=GameObject.Find("Passor 1");
				obj.GetComponent<PassorP2>().passorFun("attack");
			}
			// jkh1 carries yCh before power; jkh2 has no yCh, so it needs one field fewer.
			if(messagesSplit[0]=="jkh1" && messagesSplit.Length>5){
				ControlP2.gBall=float.Parse(messagesSplit[1]);
				ControlP2.ballPos=new Vector2(float.Parse(messagesSplit[2]),float.Parse(messagesSplit[3]));
				PassorP2.yCh=float.Parse(messagesSplit[4]);
				ControlP2.power=float.Parse(messagesSplit[5]);
			
				ColliderPosPassorP2.allowRecive=false;
				
				GameObject obj=GameObject.Find("Passor 1");
				obj.GetComponent<PassorP2>().passorFun("jkh1");
			}
			
			if(messagesSplit[0]=="jkh2" && messagesSplit.Length>4){
				ControlP2.gBall=float.Parse(messagesSplit[1]);
				ControlP2.ballPos=new Vector2(float.Parse(messagesSplit[2]),float.Parse(messagesSplit[3]));
				ControlP2.power=float.Parse(messagesSplit[4]);
				
				ColliderPosPassorP2.allowRecive=false;
				
				GameObject obj=GameObject.Find("Passor 1");
				obj.GetComponent<PassorP2>().passorFun("jkh2");
			}
			
			// Same fields as s; only the passorFun step differs.
			if(messagesSplit[0]=="ps2" && messagesSplit.Length>5){
				ControlP2.gBall=float.Parse(messagesSplit[1]);
				ControlP2.ballPos=new Vector2(float.Parse(messagesSplit[2]),float.Parse(messagesSplit[3]));
				ControlP2.vBall=new Vector2(float.Parse(messagesSplit[4]),float.Parse(messagesSplit[5]));
				
				ColliderPosPassorP2.allowRecive=false;
				
				GameObject obj=GameObject.Find("Passor 1");
				obj.GetComponent<PassorP2>().passorFun("ballInLocation");
			}
			
			// wf, wb and lid differ only in the ReciveP2 state name set before libPos and moveLib.
			if(messagesSplit[0]=="wf" && messagesSplit.Length>2){
				ReciveP2.state="Walk_F";
				ReciveP2.libPos=new Vector2(float.Parse(messagesSplit[1]),float.Parse(messagesSplit[2]));
				ReciveP2.moveLib=true;
			}
			if(messagesSplit[0]=="wb" && messagesSplit.Length>2){
				ReciveP2.state="Walk_B";
				ReciveP2.libPos=new Vector2(float.Parse(messagesSplit[1]),float.Parse(messagesSplit[2]));
				ReciveP2.moveLib=true;
			}
			if(messagesSplit[0]=="lid" && messagesSplit.Length>2){
				ReciveP2.state="Idle_ON";
				ReciveP2.libPos=new Vector2(float.Parse(messagesSplit[1]),float.Parse(messagesSplit[2]));
				ReciveP2.moveLib=true;
			}
			
			// The nine values come in the order the l sender writes them: libPos, ballPos, vBall,
			// state name, speedAnim, timeS. Length>9 makes sure index 9 exists.
			if(messagesSplit[0]=="l" && messagesSplit.Length>9){
				ReciveP2.libPos=new Vector2(float.Parse(messagesSplit[1]),float.Parse(messagesSplit[2]));
				ControlP2.ballPos=new Vector2(float.Parse(messagesSplit[3]),float.Parse(messagesSplit[4]));
				ControlP2.vBall=new Vector2(float.Parse(messagesSplit[5]),float.Parse(messagesSplit[6]));
				ReciveP2.state=messagesSplit[7];
				ReciveP2.speedAnim=float.Parse(messagesSplit[8]);
				ReciveP2.timeS=float.Parse(messagesSplit[9]);
				
				GameObject obj=GameObject.Find("Libero 1");
				obj.GetComponent<ReciveP2>().ReciveOkFun("moveLib");
			}
			
			// The sender builds this from t, sd1, sd2 or ps, which arrive in field 1 and go to
			// both hitPlayer and hitFun; oneEarth is cleared before the new ball data is stored.
			if(messagesSplit[0]=="b" && messagesSplit.Length>5){
				if(BallScript2.oneEarth) BallScript2.oneEarth=false;
				BallScript2.hitPlayer=messagesSplit[1];
				ControlP2.ballPos=new Vector2(float.Parse(messagesSplit[2]),float.Parse(messagesSplit[3]));
				ControlP2.vBall=new Vector2(float.Parse(messagesSplit[4]),float.Parse(messagesSplit[5]));
				
				GameObject obj=GameObject.Find("Ball");
				obj.GetComponent<BallScript2>().hitFun(messagesSplit[1]);
			}
			
			// The sender's PassorScriptP1.state arrives in field 1 and becomes PassorP2.state
			// here, followed by ballPos, vBall, gBall and timeS.
			if(messagesSplit[0]=="p" && messagesSplit.Length>7){
				if(BallScript2.oneEarth) BallScript2.oneEarth=false;
				PassorP2.state=messagesSplit[1];
				PassorP2.ActicPassor=true;
				ControlP2.ballPos=new Vector2(float.Parse(messagesSplit[2]),float.Parse(messagesSplit[3]));
				ControlP2.vBall=new Vector2(float.Parse(messagesSplit[4]),float.Parse(messagesSplit[5]));
				ControlP2.gBall=float.Parse(messagesSplit[6]);
				ReciveP2.timeS=float.Parse(messagesSplit[7]);
				
				GameObject obj=GameObject.Find("Libero 1");
				obj.GetComponent<ReciveP2>().ReciveOkFun("r1");
			}
			////not head
			if(messagesSplit[0]=="r2" || messagesSplit[0]=="r3" || messagesSplit[0]=="r4" || messagesSplit[0]=="r13" || messagesSplit[0]=="r14" || messagesSplit[0]=="r15" || messagesSplit[0]=="r16" || messagesSplit[0]=="r17" || messagesSplit[0]=="r18" || messagesSplit[0]=="r19" || messagesSplit[0]=="r20" || messagesSplit[0]=="r21" || messagesSplit[0]=="r22" || messagesSplit[0]=="r23" || messagesSplit[0]=="r24" || messagesSplit[0]=="r25"){
				// These r keywords carry no values; the keyword alone selects the ReciveOkFun
				// action on 'Libero 1'.
				GameObject obj=GameObject.Find("Libero 1");
				obj.GetComponent<ReciveP2>().ReciveOkFun(messagesSplit[0]);
			}
			
			//// head and core
						
			if((messagesSplit[0]=="r5" || messagesSplit[0]=="r6" ||messagesSplit[0]=="r7" ||messagesSplit[0]=="r8" || messagesSplit[0]=="r9" || messagesSplit[0]=="r10" || messagesSplit[0]=="r11" || messagesSplit[0]=="r12") && messagesSplit.Length>1){
				// r5 to r12 carry speedAnim in field 1, which the sender takes from
				// ReciveP2.speedAnim.
				ReciveP2.speedAnim=float.Parse(messagesSplit[1]);
				GameObject obj=GameObject.Find("Libero 1");
				obj.GetComponent<ReciveP2>().ReciveOkFun(messagesSplit[0]);
			}
			
			///for BallGame
			if(messagesSplit[0]=="d1" && messagesSplit.Length>1){
				// d1, d2 and d3 share one layout: the keyword goes to DefenceP2.st and the integer
				// in field 1 goes to choiseDef before enableDeffenceFun runs.
				DefenceP2.st=messagesSplit[0];
				DefenceP2.choiseDef=int.Parse(messagesSplit[1]);
				
				GameObject obj=GameObject.Find("Main Camera");
				obj.GetComponent<DefenceP2>().enableDeffenceFun(messagesSplit[0]);
			}
			
			if(messagesSplit[0]=="d2" && messagesSplit.Length>1){
				DefenceP2.st=messagesSplit[0];
				DefenceP2.choiseDef=int.Parse(messagesSplit[1]);
				GameObject obj=GameObject.Find("Main Camera");
				obj.GetComponent<DefenceP2>().enableDeffenceFun(messagesSplit[0]);
			}
			
			// Needs seven fields. For example, "poi>3>5>7>1>2>1" gives OnePoint 5, TwoPoint 3,
			// xCalc 7 and serveAllow 2; then ServeScriptP1.servePlayer becomes 2 and
			// ServeP2.servePlayer becomes 1, and after that setCom("poi") runs.
			if(messagesSplit[0]=="poi" && messagesSplit.Length>6){
				// Each phone counts its own team's points in OnePoint, so the sender's two scores
				// land the other way round here, as serveAllow does.
				ControlScriptP1.OnePoint=int.Parse(messagesSplit[2]);
				ControlScriptP1.TwoPoint=int.Parse(messagesSplit[1]);
				ControlScriptP1.xCalc=float.Parse(messagesSplit[3]);
				
				if(int.Parse(messagesSplit[4])==1){
					ControlScriptP1.serveAllow=2;
				}else{
					ControlScriptP1.serveAllow=1;
				}
				
				ServeScriptP1.servePlayer=int.Parse(messagesSplit[5]);
				ServeP2.servePlayer=int.Parse(messagesSplit[6]);
				GameObject obj=GameObject.Find("Main Camera");
				obj.GetComponent<ControlScriptP1>().setCom("poi");
			}
			
			// Swaps the two scores the same way poi does, without the other fields.
			if(messagesSplit[0]=="poi2" && messagesSplit.Length>2){
				ControlScriptP1.OnePoint=int.Parse(messagesSplit[2]);
				ControlScriptP1.TwoPoint=int.Parse(messagesSplit[1]);
			}
			
			if(messagesSplit[0]=="d3" && messagesSplit.Length>1){
				DefenceP2.st=messagesSplit[0];
				DefenceP2.choiseDef=int.Parse(messagesSplit[1]);
				GameObject obj=GameObject.Find("Main Camera");
				obj.GetComponent<DefenceP2>().enableDeffenceFun(messagesSplit[0]);
			}
			// Stores the home team id and name in GGD, then sets Inventory.RecMsg; AT does the
			// same for the away team.
			if(messagesSplit[0]=="HT" && messagesSplit.Length>2){//[1]==ID [2]==Name
				GGD.GS_IdTeam1=int.Parse(messagesSplit[1]);
				GGD.GS_HomeName=messagesSplit[2];
				Inventory.RecMsg=true;
			}
			if(messagesSplit[0]=="AT" && messagesSplit.Length>2){//[1]==ID [2]==Name
				GGD.GS_IdTeam2=int.Parse(messagesSplit[1]);
				GGD.GS_AwayName=messagesSplit[2];
				Inventory.RecMsg=true;
			}
			// The flag is set even when the ID field is missing, and the cloth value then stays as
			// it was.
			if(messagesSplit[0]=="CLH"){//[1]==ID 
				if(messagesSplit.Length>1) GGD.GS_ClothHome=int.Parse(messagesSplit[1]);
				GameControl_CHGP.RecMsg=true;
			}
			if(messagesSplit[0]=="CLA"){//[1]==ID 
				if(messagesSplit.Length>1) GGD.GS_ClothAway=int.Parse(messagesSplit[1]);
				GameControl_CHGP.RecMsg=true;
			}
			// Takes ball and stadium from the sender and sets set number 1, score 25, speed 1,
			// player names shown and level 1 on this device.
			if(messagesSplit[0]=="SetGame" && messagesSplit.Length>2){//[1]=Ball [2]=Stadium
				GGD.GS_BallGame=int.Parse(messagesSplit[1]);
				GGD.GS_StadiumGame=int.Parse(messagesSplit[2]);
				GGD.GS_SetNumber=1;
				GGD.GS_ScoreNumber=25;
				GGD.GS_GameSpeed=1f;
				GGD.GS_IntroductionTeam=false;
				GGD.GS_ShowPlayerName=true;
				
				GlobalGameData.level=1;
				
				
			}
			// Field 1 is the record index into HomeRec.AllRec, and fields 2 to 11 overwrite that
			// record's ten string fields before Save2HomeDB runs and RecPlan is set. IsRecordIndex
			// drops an out-of-range index, but a non-numeric one makes int.Parse throw.
			if(messagesSplit[0]=="SendH" && messagesSplit.Length>11){//[1]=IdNumber  [2]=IDP [3]=FLEN [4]=FLFA [5]=FLKU [6]=IDC [7]=POW [8]=SEP [9]=POS [10]=NUMP [11]=CHP
				int idx=int.Parse(messagesSplit[1]);
				if(IsRecordIndex(GameControl_CHGP.HomeRec.AllRec, idx)){
					GameControl_CHGP.HomeRec.AllRec[idx].IDP=messagesSplit[2];
					GameControl_CHGP.HomeRec.AllRec[idx].FLEN=messagesSplit[3];
					GameControl_CHGP.HomeRec.AllRec[idx].FLFA=messagesSplit[4];
					GameControl_CHGP.HomeRec.AllRec[idx].FLKU=messagesSplit[5];
					GameControl_CHGP.HomeRec.AllRec[idx].IDC=messagesSplit[6];
					GameControl_CHGP.HomeRec.AllRec[idx].POW=messagesSplit[7];
					GameControl_CHGP.HomeRec.AllRec[idx].SEP=messagesSplit[8];
					GameControl_CHGP.HomeRec.AllRec[idx].POS=messagesSplit[9];
					GameControl_CHGP.HomeRec.AllRec[idx].NUMP=messagesSplit[10];
					GameControl_CHGP.HomeRec.AllRec[idx].CHP=messagesSplit[11];
					GameControl_CHGP.Save2HomeDB();
					GameControl_CHGP.RecPlan=true;
				}
			}
			// Same layout as SendH, written into AwayRec and saved with Save2AwayDB.
			if(messagesSplit[0]=="SendA" && messagesSplit.Length>11){//[1]=IdNumber  [2]=IDP [3]=FLEN [4]=FLFA [5]=FLKU [6]=IDC [7]=POW [8]=SEP [9]=POS [10]=NUMP [11]=CHP
				int idx=int.Parse(messagesSplit[1]);
				if(IsRecordIndex(GameControl_CHGP.AwayRec.AllRec, idx)){
					GameControl_CHGP.AwayRec.AllRec[idx].IDP=messagesSplit[2];
					GameControl_CHGP.AwayRec.AllRec[idx].FLEN=messagesSplit[3];
					GameControl_CHGP.AwayRec.AllRec[idx].FLFA=messagesSplit[4];
					GameControl_CHGP.AwayRec.AllRec[idx].FLKU=messagesSplit[5];
					GameControl_CHGP.AwayRec.AllRec[idx].IDC=messagesSplit[6];
					GameControl_CHGP.AwayRec.AllRec[idx].POW=messagesSplit[7];
					GameControl_CHGP.AwayRec.AllRec[idx].SEP=messagesSplit[8];
					GameControl_CHGP.AwayRec.AllRec[idx].POS=messagesSplit[9];
					GameControl_CHGP.AwayRec.AllRec[idx].NUMP=messagesSplit[10];
					GameControl_CHGP.AwayRec.AllRec[idx].CHP=messagesSplit[11];
					GameControl_CHGP.Save2AwayDB();
					GameControl_CHGP.RecPlan=true;
				}
			}
			// These two keywords carry no values and only set their receive flags.
			if(messagesSplit[0]=="AwayPlay"){
				GameControl_CHGP.RecPlayAway=true;
			}
			if(messagesSplit[0]=="HomePlay"){
				GameControl_CHGP.RecPlayHome=true;
			}
			if(messagesSplit[0]=="PauseMenu"){
				ControlScriptP1.RecPM=true;
			}
			// npy is accepted as a second keyword for the same flag.
			if(messagesSplit[0]=="NoPauseMenu" || messagesSplit[0]=="npy"){
				ControlScriptP1.RecNPM=true;
			}
		}
		
		
		
		//returns whether player is connected to another player
		public bool IsDuringGame() {
			return isDuringGame;
		}
		
		//called when attempting to join a session (other player advertised their room)
		public bool JoinSession(string session) {
			//first leave the previous session
			if(currentJoinedSession != null) LeaveSession();
			
			// status only collects call results here; it isn't checked until after JoinSession.
			AllJoyn.QStatus status = AllJoyn.QStatus.NONE;
			
			// The listener on the old id is detached before a new one takes its place.
			if(sessionListener != null)  {
			status = msgBus.SetSessionListener(null, currentSessionId);
			sessionListener = null;
			}
			
			//join the session
			sessionListener = new MySessionListener(this);
			// AllJoyn writes the new id into currentSessionId through the out argument;
			// currentJoinedSession is recorded only when the join succeeds.
			status = msgBus.JoinSession(session, SERVICE_PORT, sessionListener, out currentSessionId,opts );
			if(status) currentJoinedSession = session;
			// QStatus converts to bool, as the if above shows; true means the join succeeded.
			return status ? true : false;
		}
		// Called when back button is pressed
		public void LeaveSession() {
			// With a session open, this detaches the listener and leaves. The id and name are
			// cleared only when the leave succeeds, so a failed leave keeps both. With an id of
			// zero only the name is cleared.
			if(currentSessionId != 0) {
				//first close the game listeners
				AllJoyn.QStatus status = AllJoyn.QStatus.NONE;
				if(sessionListener != null) {
					status = msgBus.SetSessionListener(null, currentSessionId);
					sessionListener = null;
				}
				
				//leave the session
				status = msgBus.LeaveSession(currentSessionId);
				if(status) {
					currentSessionId = 0;
					currentJoinedSession = null;
				}
			}
			else currentJoinedSession = null;
		}
		
		/// <summary>
		/// Only a zero currentSessionId stops the send; msg goes to SendChatSignal as given, and
		/// with no session it is dropped without notice.
		/// </summary>
		public void SendTheMsg(string msg){
			//not empty & connected to session
			if(currentSessionId != 0) {
				testObj.SendChatSignal(msg);
			}
		}
		
		// Called when back button is pressed in the main menu, or app is closed
		public void CloseDown() {
			// Returns early when no bus exists, so a second call, or a call before StartUp, does
			// nothing.
			if(msgBus == null) return;
			AllJoynStarted=false;
			//first close all sessions and destroy the bus attachment
			LeaveSession();
			
			// status is overwritten at each step and never checked, so every teardown call runs
			// whatever the previous one returned. The order reverses StartUp: stop searching,
			// withdraw the advertisement, release the name, unbind the port, disconnect.
			AllJoyn.QStatus status = msgBus.CancelFindAdvertisedName("org.alljoyn.bus.chat");
			
			status = msgBus.CancelAdvertisedName(myAdvertisedName, opts.Transports);
			
			status = msgBus.ReleaseName(myAdvertisedName);
			
			status = msgBus.UnbindSessionPort(SERVICE_PORT);
			
			status = msgBus.Disconnect(connectedVal);

			AllJoyn.InterfaceDescription.Member chatSignalMember = testIntf.GetMember("chat");
			// Unregisters the same handler and member that StartUp registered.
			status = msgBus.UnregisterSignalHandler(ChatSignalHandler, chatSignalMember, null);
			chatSignalMember = null;
			
			// LeaveSession has already cleared the listener when a session was open; this handles
			// a listener left while the id was zero.
			if(sessionListener != null)  {
			status = msgBus.SetSessionListener(null, currentSessionId);
			sessionListener = null;
			}
			
			currentSessionId = 0;
			currentJoinedSession = null;
			sFoundName.Clear();
			
			// Clearing these fields, the static ones included, lets a later StartUp build a new
			// bus, bus object and advertised name.
			connectedVal = null;
			msgBus = null;
			busListener = null;
			sessionPortListener = null;
			testObj = null;
			testIntf = null;
			opts = null;
			myAdvertisedName = null;
			AllJoynStarted=false;
			sFoundName=new ArrayList();

			// AllJoyn processing stops only after every bus call above has run.
			AllJoyn.StopAllJoynProcessing ();
		}

		/// <summary>
		/// Bus object at SERVICE_PATH that emits the chat signal. StartUp creates it after the
		/// interface exists, because the constructor looks that interface up on the bus.
		/// </summary>
		private class TestBusObject : AllJoyn.BusObject
		{
			public TestBusObject(AllJoyn.BusAttachment bus, string path) : base(bus, path, false)
			{
				AllJoyn.InterfaceDescription intf = bus.GetInterface("org.alljoyn.bus.chat");
				AllJoyn.QStatus status = AddInterface(intf);
				// Kept so that each Signal call can name the chat member directly.
				chatMember = intf.GetMember("chat");
			}
			protected override void OnObjectRegistered()
			{
			}

			//Used by our application emit a signal
			public void SendChatSignal(string msg)
			{
				// One argument, to match the single-string signature the chat signal is declared
				// with in StartUp.
				AllJoyn.MsgArgs args = new AllJoyn.MsgArgs(1);
				// Team, cloth and game-setup values are read through this new GlobalGameData
				// instance, not through BasicChat's GGD field.
				GlobalGameData GGD=new GlobalGameData();
				
				// Each branch writes the keyword, then current static values joined with '>', in
				// the same order the matching ChatSignalHandler block reads them. Adding a field
				// means changing both sides and the receiver's Length check.
				if(msg=="moveserve"){
					// Five values after the keyword, matching the receiver's Length>5 check.
					string MsgForSend= msg + ">" + string.Format("{0:0.##}", ControlP2.gBall.ToString()) + ">" + string.Format("{0:0.##}", ControlP2.ballPos.x.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.ballPos.y.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.vBall.x.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.vBall.y.ToString( ));
					
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="r5" || msg=="r6" ||msg=="r7" ||msg=="r8" || msg=="r9" || msg=="r10" || msg=="r11" || msg=="r12"){
					// Only speedAnim is appended, as field 1 for the receiver's r5 to r12 block.
					string MsgForSend= msg + ">"+ ReciveP2.speedAnim.ToString();
					
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="wf"){
					string MsgForSend= msg + ">" + string.Format("{0:0.##}", ReciveP2.libPos.x.ToString( )) + ">" + string.Format("{0:0.##}", ReciveP2.libPos.y.ToString( ));
					
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="wb"){
					string MsgForSend= msg + ">" + string.Format("{0:0.##}", ReciveP2.libPos.x.ToString( )) + ">" + string.Format("{0:0.##}", ReciveP2.libPos.y.ToString( ));
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="lid"){
					string MsgForSend= msg + ">" + string.Format("{0:0.##}", ReciveP2.libPos.x.ToString( )) + ">" + string.Format("{0:0.##}", ReciveP2.libPos.y.ToString( ));
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="l"){
					// Nine values after the keyword; the receiver's Length>9 check needs every one
					// of them.
					string MsgForSend= msg + ">" + string.Format("{0:0.##}", ReciveP2.libPos.x.ToString( )) + ">" + string.Format("{0:0.##}", ReciveP2.libPos.y.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.ballPos.x.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.ballPos.y.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.vBall.x.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.vBall.y.ToString( )) + ">" + ReciveP2.state + ">" + ReciveP2.speedAnim.ToString( )+ ">" + ReciveP2.timeS.ToString( );
					
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="p"){
					// PassorScriptP1.state goes out as field 1 and becomes PassorP2.state on the
					// receiving side.
					string MsgForSend= msg + ">" + PassorScriptP1.state + ">" + string.Format("{0:0.##}", ControlP2.ballPos.x.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.ballPos.y.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.vBall.x.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.vBall.y.ToString( )) + ">" + ControlP2.gBall.ToString( )+ ">" + ReciveP2.timeS.ToString( );
					
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="s"){
					string MsgForSend= msg + ">" + string.Format("{0:0.##}", ControlP2.gBall.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.ballPos.x.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.ballPos.y.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.vBall.x.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.vBall.y.ToString( ));
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="jkh1"){
					// yCh is placed before power, matching the receiver's indexes 4 and 5.
					string MsgForSend= msg + ">" + string.Format("{0:0.##}", ControlP2.gBall.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.ballPos.x.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.ballPos.y.ToString( )) + ">" + PassorP2.yCh.ToString( ) + ">" + ControlP2.power.ToString();
					
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="jkh2"){
					string MsgForSend= msg + ">" + string.Format("{0:0.##}", ControlP2.gBall.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.ballPos.x.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.ballPos.y.ToString( )) + ">" + ControlP2.power.ToString();
					
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="ps2"){
					string MsgForSend= msg + ">" + string.Format("{0:0.##}", ControlP2.gBall.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.ballPos.x.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.ballPos.y.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.vBall.x.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.vBall.y.ToString( ));
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="d1"){
					// The d1, d2 and d3 branches each send only choiseDef, which the receiver
					// parses with int.Parse.
					string MsgForSend= msg + ">" + DefenceP2.choiseDef.ToString();//for BallGame
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="d2"){
					string MsgForSend= msg + ">" + DefenceP2.choiseDef.ToString();//for BallGame
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="d3"){
					string MsgForSend= msg + ">" + DefenceP2.choiseDef.ToString();//for BallGame
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="t" || msg=="sd1" || msg=="sd2" || msg=="ps" ){
					// These four go out under keyword b with the original keyword as field 1, for
					// example "b>t>x>y>vx>vy", so the receiver's b block hands it to hitFun.
					string MsgForSend= "b" + ">" +  msg + ">" + string.Format("{0:0.##}", ControlP2.ballPos.x.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.ballPos.y.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.vBall.x.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.vBall.y.ToString( ));//t,sd1,sd2,ps
					
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="fa" || msg=="fa1"){
					string MsgForSend= msg + ">" + string.Format("{0:0.##}", ControlP2.ballPos.x.ToString( )) + ">" + string.Format("{0:0.##}", ControlP2.ballPos.y.ToString( )) + ">" + ControlP2.power.ToString();//fa,fa1
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="HT"){
					string MsgForSend= msg + ">" + GGD.GS_IdTeam1.ToString( ) + ">" + GGD.GS_HomeName;
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="e"){
					string MsgForSend= msg + ">" + ControlScriptP1.xCalc.ToString( );
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="poi"){
					// Field order is OnePoint, TwoPoint, xCalc, serveAllow, ServeP2.servePlayer,
					// ServeScriptP1.servePlayer. The receiver swaps the scores, inverts serveAllow and puts the last
					// two into the opposite classes.
					string MsgForSend= msg + ">" + ControlScriptP1.OnePoint.ToString( ) + ">" + ControlScriptP1.TwoPoint.ToString( ) + ">" + ControlScriptP1.xCalc.ToString( ) + ">" + ControlScriptP1.serveAllow.ToString( ) + ">" + ServeP2.servePlayer.ToString( ) + ">" + ServeScriptP1.servePlayer.ToString( );
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="poi2"){
					string MsgForSend= msg + ">" + ControlScriptP1.OnePoint.ToString( ) + ">" + ControlScriptP1.TwoPoint.ToString( );
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="AT"){
					string MsgForSend= msg + ">" + GGD.GS_IdTeam2.ToString( ) + ">" + GGD.GS_AwayName;
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="CLH"){
					string MsgForSend= msg + ">" + GGD.GS_ClothHome.ToString( );
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="CLA"){
					string MsgForSend= msg + ">" + GGD.GS_ClothAway.ToString( );
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="SetGame"){
					string MsgForSend= msg + ">" + GGD.GS_BallGame.ToString( ) + ">" + GGD.GS_StadiumGame.ToString( );
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="SendH"){
					// IndexPlayer must be a valid index into HomeRec.AllRec here; it is also sent
					// as field 1 so the other device writes the same record.
					string MsgForSend= msg + ">" + GameControl_CHGP.IndexPlayer.ToString() +">" +GameControl_CHGP.HomeRec.AllRec[GameControl_CHGP.IndexPlayer].IDP.ToString( ) + ">" + GameControl_CHGP.HomeRec.AllRec[GameControl_CHGP.IndexPlayer].FLEN.ToString( ) + ">" + GameControl_CHGP.HomeRec.AllRec[GameControl_CHGP.IndexPlayer].FLFA.ToString( ) + ">" + GameControl_CHGP.HomeRec.AllRec[GameControl_CHGP.IndexPlayer].FLKU.ToString( ) + ">" + GameControl_CHGP.HomeRec.AllRec[GameControl_CHGP.IndexPlayer].IDC.ToString( ) + ">" + GameControl_CHGP.HomeRec.AllRec[GameControl_CHGP.IndexPlayer].POW.ToString( ) + ">" + GameControl_CHGP.HomeRec.AllRec[GameControl_CHGP.IndexPlayer].SEP.ToString( ) + ">" + GameControl_CHGP.HomeRec.AllRec[GameControl_CHGP.IndexPlayer].POS.ToString( ) + ">" + GameControl_CHGP.HomeRec.AllRec[GameControl_CHGP.IndexPlayer].NUMP.ToString( ) + ">" + GameControl_CHGP.HomeRec.AllRec[GameControl_CHGP.IndexPlayer].CHP.ToString( );
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="SendA"){
					string MsgForSend= msg + ">" + GameControl_CHGP.IndexPlayer.ToString() +">" +GameControl_CHGP.AwayRec.AllRec[GameControl_CHGP.IndexPlayer].IDP.ToString( ) + ">" + GameControl_CHGP.AwayRec.AllRec[GameControl_CHGP.IndexPlayer].FLEN.ToString( ) + ">" + GameControl_CHGP.AwayRec.AllRec[GameControl_CHGP.IndexPlayer].FLFA.ToString( ) + ">" + GameControl_CHGP.AwayRec.AllRec[GameControl_CHGP.IndexPlayer].FLKU.ToString( ) + ">" + GameControl_CHGP.AwayRec.AllRec[GameControl_CHGP.IndexPlayer].IDC.ToString( ) + ">" + GameControl_CHGP.AwayRec.AllRec[GameControl_CHGP.IndexPlayer].POW.ToString( ) + ">" + GameControl_CHGP.AwayRec.AllRec[GameControl_CHGP.IndexPlayer].SEP.ToString( ) + ">" + GameControl_CHGP.AwayRec.AllRec[GameControl_CHGP.IndexPlayer].POS.ToString( ) + ">" + GameControl_CHGP.AwayRec.AllRec[GameControl_CHGP.IndexPlayer].NUMP.ToString( ) + ">" + GameControl_CHGP.AwayRec.AllRec[GameControl_CHGP.IndexPlayer].CHP.ToString( );
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);

				}else if(msg=="AwayPlay"){
					string MsgForSend= msg;
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="HomePlay"){
					string MsgForSend= msg;
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="PauseMenu"){
					string MsgForSend= msg ;
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else if(msg=="NoPauseMenu"){
					string MsgForSend= msg ;
					args[0].Set(MsgForSend);//set argument. [index][signature].Set(data);
				}else{
					args[0].Set(msg);
				}
				// Emits the signal on currentSessionId with a null destination.
				AllJoyn.QStatus status = Signal(null, currentSessionId, chatMember, args);
				// changeSS("speed") runs after every send, whatever the keyword.
				ControlP2.changeSS("speed");
			}

			private AllJoyn.InterfaceDescription.Member chatMember;
		}

		//our bus listeners and packaged session listeners:
		private class MyBusListener : AllJoyn.BusListener{

			public MyBusListener(){}
			
			/// <summary>
			/// A name reported twice is listed twice, since ArrayList.Add doesn't check for
			/// duplicates; string.Compare with a null myAdvertisedName is nonzero, so nothing is
			/// skipped before StartUp sets it.
			/// </summary>
			override protected void FoundAdvertisedName(string name, AllJoyn.TransportMask transport, string  namePrefix){
				//if your app advertised this name, don't connect to it, as we can connect to our own session
				if(string.Compare(myAdvertisedName, name) == 0) return;
				//if this is the chat room session, remember it as an available room
				else if(string.Compare(SERVICE_NAME, namePrefix) == 0) {
					sFoundName.Add(name);
				}
			}
			
			override protected void ListenerRegistered(AllJoyn.BusAttachment busAttachment){
			}
			
			override protected void NameOwnerChanged(string busName, string previousOwner, string newOwner) {
			}
			
			override protected void LostAdvertisedName(string name, AllJoyn.TransportMask transport, string namePrefix) {
				// ArrayList.Remove drops only the first match and does nothing if the name isn't
				// listed.
				sFoundName.Remove(name);

			}
		}

		//when another player tries to connect to our advertised session, we create our own session and setup a corresponding session listener
		//our SessionPortListener accepts only with the correct port, sets our currentSessionId and creates & sets our session listener for the found opponent
		private class MySessionPortListener : AllJoyn.SessionPortListener {
			private BasicChat multiplayerHandler;
			
			public MySessionPortListener(BasicChat multiplayerHandler) {
				this.multiplayerHandler = multiplayerHandler;
			}
			
			/// <summary>
			/// Any joiner is accepted as long as it asks for SERVICE_PORT.
			/// </summary>
			protected override bool AcceptSessionJoiner(ushort sessionPort, string joiner, AllJoyn.SessionOpts opts) {
				if(sessionPort != SERVICE_PORT) return false;
				return true;
			}
			
			/// <summary>
			/// Runs on the advertising device when a peer joins. It keeps the joiner's name as the
			/// connected nick and flags the game as started.
			/// </summary>
			protected override void SessionJoined(ushort sessionPort, uint sessionId, string joiner) {
				//this is needed to send data to other sessions
				currentSessionId = sessionId;
				currentJoinedSession = BasicChat.myAdvertisedName;
				multiplayerHandler.SetConnectedPlayerNick(joiner);
				multiplayerHandler.GameStarted();
				//the session listener handles events when a session changes its state (joined as master, lost connection, etc.) 
				if(sessionListener == null) {
					// A listener left from before is kept, and set for this new id as well.
					sessionListener = new MySessionListener(multiplayerHandler);
				}
				// Registering the listener for this id lets SessionLost reach this handler.
				msgBus.SetSessionListener(sessionListener, sessionId);
			}
		}
		
		//when players become connected, returns their binded ports one by one
		private class MySessionListener : AllJoyn.SessionListener
		{
			private BasicChat multiplayerHandler;
			
			public MySessionListener(BasicChat multiplayerHandler)
			{
				this.multiplayerHandler = multiplayerHandler;
			}

			/// <summary>
			/// Clears the nick and the game flag for any lost id, but loads Menu only when it is
			/// the current one; currentSessionId itself stays unchanged.
			/// </summary>
			override protected void SessionLost(uint sessionId)
			{
				multiplayerHandler.SetConnectedPlayerNick(string.Empty);
				multiplayerHandler.GameEnded();
				if(sessionId == currentSessionId) {
					Application.LoadLevel ("Menu");
				}

			}
			
			override protected void SessionMemberAdded(uint sessionId, string uniqueName) {
			}
			
			override protected void SessionMemberRemoved(uint sessionId, string uniqueName) {
			}
		}
		
		public void GameEnded() 
		{
			isDuringGame = false;
		}
		
		/// <summary>
		/// Called from SessionJoined on the hosting side only.
		/// </summary>
		public void GameStarted() 
		{
			isDuringGame = true;
		}
		
		/// <summary>
		/// The advertised name is built once in StartUp, so the nick must be set before that call
		/// to be included.
		/// </summary>
		public void SetPlayerNick(string nick) 
		{
			playerNick = nick;
		}
		
		public string GetPlayerNick() 
		{
			return playerNick;
		}

		public void SetConnectedPlayerNick(string nick) 
		{
			connectedPlayerNick = nick;
		}

		public string GetConnectedPlayerNick() 
		{
			return connectedPlayerNick;
		}
		/// <summary>
		/// The steps run in a fixed order: the interface must exist before TestBusObject is built,
		/// and the bus must be started before the object registers and a connect is tried.
		/// </summary>
		public void StartUp(){
			AllJoynStarted=true;
			AllJoyn.QStatus status = AllJoyn.QStatus.OK;
			msgBus = new AllJoyn.BusAttachment("myApp", true);
	
			//create a new interface that uses 'signals'
			status = msgBus.CreateInterface(INTERFACE_NAME, false,out testIntf);
			if(status){
				// One signal named chat with a single string argument; SendChatSignal and
				// ChatSignalHandler both rely on this shape.
				testIntf.AddSignal ("chat", "s", "msg", 0);
				testIntf.Activate ();
			}
				
			//listener used to tell the app that other chat rooms are available
			busListener = new MyBusListener();
			// The listener is registered only if the interface was created.
			if(status) msgBus.RegisterBusListener(busListener);
			

		// Create the chat BusObject:
			if(testObj == null) testObj = new TestBusObject(msgBus, SERVICE_PATH);
				
			if (status){
				status = msgBus.Start();
				if(status){
					msgBus.RegisterBusObject(testObj);
					// The first spec that connects wins; if none does, connectedVal stays null.
					// status is later replaced by the RegisterSignalHandler and AddMatch results,
					// so RequestName depends on AddMatch, not on this loop.
					for (int i = 0; i < connectArgs.Length; ++i) {
						status = msgBus.Connect(connectArgs[i]);
						if (status) {
							connectedVal = connectArgs[i];
							break;
						}
					}
				}
			}
			//Advertisement has to be unique. Append player nickname to the boring old AdvertisedName
			myAdvertisedName = "org.alljoyn.bus.chat._" + msgBus.GlobalGUIDString + playerNick;
	
			//now let us listen to signals sent from ourselves or other players
			AllJoyn.InterfaceDescription.Member chatSignalMember = testIntf.GetMember("chat");
			// Registering the handler and adding the match rule together route chat signals to
			// ChatSignalHandler; these run whatever status was before.
			status = msgBus.RegisterSignalHandler(ChatSignalHandler, chatSignalMember, null);
			status = msgBus.AddMatch("type='signal',member='chat'");
				
			// Later steps each run only if the step before succeeded: name request, port binding,
			// then advertising.
			if(status) {
				// request a well-known name that others will use to find the application
				// the replace-existing and do-not-queue flags are set.
				status = msgBus.RequestName(myAdvertisedName,AllJoyn.DBus.NameFlags.ReplaceExisting | AllJoyn.DBus.NameFlags.DoNotQueue);
			}
				
            // create a new instance of SessionOpts
            //TrafficMessages, ProximityAny, local and IP transports
			opts = new AllJoyn.SessionOpts(AllJoyn.SessionOpts.TrafficType.Messages, false, AllJoyn.SessionOpts.ProximityType.Any,AllJoyn.TransportMask.Local | AllJoyn.TransportMask.TCP | AllJoyn.TransportMask.UDP);
				
			if(status) {
					
					//we bind the created session on our port, so that others can try to connect to it
					ushort sp = SERVICE_PORT;
					// Accepts joiners on SERVICE_PORT and, through SessionJoined, fills
					// currentSessionId for the hosting side.
					sessionPortListener = new MySessionPortListener(this);
					status = msgBus.BindSessionPort(ref sp, opts, sessionPortListener);
			}
				
			//AdvertiseName tells others that they can connect at that well-known name.
			if (status) {
				// The FindAdvertisedName call that follows runs whatever status is, so this device
				// searches for others even if advertising failed.
				status = msgBus.AdvertiseName(myAdvertisedName, opts.Transports);
			}
				
			//let us also listen to other chat rooms
			status = msgBus.FindAdvertisedName(SERVICE_NAME);
		}
	}
}
