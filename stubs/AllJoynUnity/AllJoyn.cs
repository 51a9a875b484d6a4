// Stand-in for the AllJoynUnity plugin (AllJoyn's bus for Unity): the members that BasicChat and AllJoynAgent
// call. There is no router: the bus is the two-player link (stubs/AndroidPlugin/Link.cs) that the Wi-Fi lobby
// brings up, and it carries the advertised names, the session join and leave, and the signals with their one
// string argument. Listener and handler calls reach the game on the main thread (Host.Post).
using System;
using System.Collections.Generic;
using AndroidPlugin;
using UnityEngine;

namespace AllJoynUnity
{
	public static partial class AllJoyn
	{
		public static string GetVersion() { return "stand-in"; }
		public static string GetBuildInfo() { return "AllJoyn stand-in over the two-player link"; }
		public static void StopAllJoynProcessing() { bus = null; }

		[Flags] public enum TransportMask : ushort { None = 0, Local = 1, TCP = 4, UDP = 0x100 }
		public static class DBus { [Flags] public enum NameFlags { AllowReplacement = 1, ReplaceExisting = 2, DoNotQueue = 4 } }

		public sealed class QStatus
		{
			readonly int code;
			QStatus(int code) { this.code = code; }
			public static readonly QStatus OK = new QStatus(0), FAIL = new QStatus(1), NONE = new QStatus(-1);
			public static implicit operator bool(QStatus s) { return s != null && s.code == 0; }
			public override string ToString() { return code == 0 ? "ER_OK" : code < 0 ? "ER_NONE" : "ER_FAIL"; }
		}

		public class SessionOpts
		{
			public enum TrafficType : byte { Messages = 1, RawUnreliable = 2, RawReliable = 4 }
			public enum ProximityType : byte { Any = 0xFF, Physical = 1, Network = 2 }
			public TransportMask Transports;
			/// <summary>
			/// Only the transports are kept; the traffic type, multipoint flag and proximity are
			/// ignored, so they never restrict who may join.
			/// </summary>
			public SessionOpts(TrafficType traffic, bool isMultipoint, ProximityType proximity, TransportMask transports) { Transports = transports; }
		}

		public class InterfaceDescription
		{
			public class Member { public readonly string Name; internal Member(string name) { Name = name; } }
			internal readonly string Name;
			readonly Dictionary<string, Member> members = new Dictionary<string, Member>();
			internal InterfaceDescription(string name) { Name = name; }
			public QStatus AddSignal(string name, string signature, string argNames, byte annotation) { members[name] = new Member(name); return QStatus.OK; }
			/// <summary>
			/// Activate does nothing here, so signals can still be added afterwards. AllJoyn locks
			/// the interface against further changes once it is activated.
			/// </summary>
			public void Activate() { }
			public Member GetMember(string name) { members.TryGetValue(name, out var m); return m; }
		}

		public class MsgArg { internal object value; public void Set(string s) { value = s; } public static explicit operator string(MsgArg a) { return (string)a.value; } }
		public class MsgArgs
		{
			readonly MsgArg[] args;
			public MsgArgs(int n) { args = new MsgArg[n]; for (int i = 0; i < n; i++) args[i] = new MsgArg(); }
			public MsgArg this[int i] { get { return args[i]; } }
		}
		public class Message
		{
			readonly MsgArg[] args;
			internal Message(params string[] values) { args = Array.ConvertAll(values, v => new MsgArg { value = v }); }
			public MsgArg this[int i] { get { return args[i]; } }
		}

		public delegate void SignalHandler(InterfaceDescription.Member member, string srcPath, Message message);

		public abstract class BusListener
		{
			protected virtual void ListenerRegistered(BusAttachment busAttachment) { }
			protected virtual void FoundAdvertisedName(string name, TransportMask transport, string namePrefix) { }
			protected virtual void LostAdvertisedName(string name, TransportMask transport, string namePrefix) { }
			protected virtual void NameOwnerChanged(string busName, string previousOwner, string newOwner) { }
			internal void Registered(BusAttachment b) { ListenerRegistered(b); }
			/// <summary>
			/// Found and lost names are always reported over TCP here, whatever transport the peer
			/// advertised on. AllJoyn reports the transport that found the name.
			/// </summary>
			internal void Found(string name, string prefix) { FoundAdvertisedName(name, TransportMask.TCP, prefix); }
			internal void Lost(string name, string prefix) { LostAdvertisedName(name, TransportMask.TCP, prefix); }
		}
		public abstract class SessionPortListener
		{
			protected virtual bool AcceptSessionJoiner(ushort sessionPort, string joiner, SessionOpts opts) { return false; }
			protected virtual void SessionJoined(ushort sessionPort, uint sessionId, string joiner) { }
			internal bool Accept(ushort port, string joiner, SessionOpts opts) { return AcceptSessionJoiner(port, joiner, opts); }
			internal void Joined(ushort port, uint id, string joiner) { SessionJoined(port, id, joiner); }
		}
		public abstract class SessionListener
		{
			protected virtual void SessionLost(uint sessionId) { }
			protected virtual void SessionMemberAdded(uint sessionId, string uniqueName) { }
			protected virtual void SessionMemberRemoved(uint sessionId, string uniqueName) { }
			internal void Lost(uint id) { SessionLost(id); }
		}

		public class BusObject
		{
			readonly BusAttachment bus;
			public BusObject(BusAttachment bus, string path, bool isPlaceholder) { this.bus = bus; }
			public QStatus AddInterface(InterfaceDescription intf) { return intf != null ? QStatus.OK : QStatus.FAIL; }
			protected virtual void OnObjectRegistered() { }
			internal void Registered() { OnObjectRegistered(); }
			/// <summary>Emits a signal to the session's other member: its one string argument goes over the link.</summary>
			public QStatus Signal(string destination, uint sessionId, InterfaceDescription.Member member, MsgArgs args)
			{
				if (sessionId == 0 || !Link.IsUp) return QStatus.FAIL;
				Link.Send("aj", "sig\t" + member.Name + "\t" + (string)args[0]);
				return QStatus.OK;
			}
		}

		static BusAttachment bus;
		static bool linked;

		public class BusAttachment
		{
			public readonly string GlobalGUIDString = Guid.NewGuid().ToString("N");
			readonly string uniqueName;
			readonly Dictionary<string, InterfaceDescription> interfaces = new Dictionary<string, InterfaceDescription>();
			readonly List<BusListener> listeners = new List<BusListener>();
			readonly List<(SignalHandler h, InterfaceDescription.Member m)> handlers = new List<(SignalHandler, InterfaceDescription.Member)>();
			readonly Dictionary<ushort, SessionPortListener> ports = new Dictionary<ushort, SessionPortListener>();
			readonly Dictionary<uint, SessionListener> sessions = new Dictionary<uint, SessionListener>();
			readonly List<string> advertised = new List<string>(), prefixes = new List<string>(), found = new List<string>();

			public BusAttachment(string applicationName, bool allowRemoteMessages)
			{
				uniqueName = ":" + GlobalGUIDString.Substring(0, 8) + ".1";
				bus = this;
				if (linked) return;
				linked = true;
				Link.Connected += () => Host.Post(() => bus?.Announce());
				Link.Received += (channel, text) => { if (channel == "aj") Host.Post(() => bus?.Receive(text.Split('\t'))); };
			}

			public QStatus CreateInterface(string name, bool secure, out InterfaceDescription iface)
			{
				iface = new InterfaceDescription(name);
				interfaces[name] = iface;
				return QStatus.OK;
			}
			public InterfaceDescription GetInterface(string name) { interfaces.TryGetValue(name, out var i); return i; }
			public void RegisterBusListener(BusListener l) { listeners.Add(l); l.Registered(this); }
			/// <summary>
			/// Start does nothing here and always returns OK. In AllJoyn, Start launches the bus's
			/// message threads and fails if the bus is already started.
			/// </summary>
			public QStatus Start() { return QStatus.OK; }
			public QStatus RegisterBusObject(BusObject o) { o.Registered(); return QStatus.OK; }
			/// <summary>The bus is the link on this machine, whatever address the spec names.</summary>
			public QStatus Connect(string connectSpec) { return QStatus.OK; }
			public QStatus Disconnect(string connectSpec) { return QStatus.OK; }
			public QStatus RegisterSignalHandler(SignalHandler h, InterfaceDescription.Member m, string srcPath) { handlers.Add((h, m)); return QStatus.OK; }
			/// <summary>
			/// Every registration of the handler is removed here, whatever member it was registered
			/// for. AllJoyn removes only the registration for the given handler and member.
			/// </summary>
			public QStatus UnregisterSignalHandler(SignalHandler h, InterfaceDescription.Member m, string srcPath) { handlers.RemoveAll(x => x.h == h); return QStatus.OK; }
			public QStatus AddMatch(string rule) { return QStatus.OK; }
			/// <summary>
			/// RequestName always succeeds here. In AllJoyn it reports an error when another bus
			/// already owns the name and DoNotQueue is set.
			/// </summary>
			public QStatus RequestName(string name, DBus.NameFlags flags) { return QStatus.OK; }
			public QStatus ReleaseName(string name) { return QStatus.OK; }
			public QStatus BindSessionPort(ref ushort port, SessionOpts opts, SessionPortListener l) { ports[port] = l; return QStatus.OK; }
			public QStatus UnbindSessionPort(ushort port) { ports.Remove(port); return QStatus.OK; }
			public QStatus AdvertiseName(string name, TransportMask transports)
			{
				advertised.Add(name);
				Link.Send("aj", "adv\t" + name);
				return QStatus.OK;
			}
			public QStatus CancelAdvertisedName(string name, TransportMask transports)
			{
				advertised.Remove(name);
				Link.Send("aj", "lost\t" + name);
				return QStatus.OK;
			}
			public QStatus FindAdvertisedName(string prefix) { prefixes.Add(prefix); foreach (var n in found) Found(n); return QStatus.OK; }
			public QStatus CancelFindAdvertisedName(string prefix) { prefixes.Remove(prefix); return QStatus.OK; }
			public QStatus SetSessionListener(SessionListener l, uint id) { if (l == null) sessions.Remove(id); else sessions[id] = l; return QStatus.OK; }
			/// <summary>Joins a session that the peer advertised: the peer's port listener accepts it.</summary>
			public QStatus JoinSession(string name, ushort port, SessionListener l, out uint sessionId, SessionOpts opts)
			{
				sessionId = 0;
				if (!found.Contains(name) || !Link.IsUp) return QStatus.FAIL;
				// The joiner picks the session id at random and returns OK before the peer's port
				// listener has answered. If the peer refuses, the joiner is never told. In AllJoyn
				// the host assigns the id and a refused join returns an error.
				sessionId = (uint)new System.Random().Next(1, int.MaxValue);
				sessions[sessionId] = l;
				Link.Send("aj", "join\t" + port + "\t" + sessionId + "\t" + uniqueName);
				return QStatus.OK;
			}
			public QStatus LeaveSession(uint id)
			{
				if (!sessions.ContainsKey(id) && id == 0) return QStatus.FAIL;
				sessions.Remove(id);
				Link.Send("aj", "leave\t" + id);
				return QStatus.OK;
			}

			void Announce() { foreach (var n in advertised) Link.Send("aj", "adv\t" + n); }
			void Found(string name) { foreach (var p in prefixes) if (name.StartsWith(p)) foreach (var l in listeners) l.Found(name, p); }
			void Receive(string[] m)
			{
				switch (m[0])
				{
					case "adv": if (!found.Contains(m[1])) { found.Add(m[1]); Found(m[1]); } break;
					case "lost": found.Remove(m[1]); foreach (var p in prefixes) if (m[1].StartsWith(p)) foreach (var l in listeners) l.Lost(m[1], p); break;
					case "join":
						ushort port = ushort.Parse(m[1]); uint id = uint.Parse(m[2]);
						if (ports.TryGetValue(port, out var pl) && pl.Accept(port, m[3], null)) pl.Joined(port, id, m[3]);
						break;
					case "leave": if (sessions.TryGetValue(uint.Parse(m[1]), out var sl)) sl.Lost(uint.Parse(m[1])); break;
					case "sig":
						foreach (var h in handlers.ToArray()) if (h.m != null && h.m.Name == m[1]) h.h(h.m, "/chat", new Message(m.Length > 3 ? string.Join("\t", m, 2, m.Length - 2) : m[2]));
						break;
				}
			}
		}
	}
}
