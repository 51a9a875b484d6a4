// Stand-in for the JSONObject class that UnitySocketIO ships (global namespace): an object of named
// fields and string values, what the chat's events carry (the members ChatManager uses).
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

public class JSONObject
{
	public enum Type { NULL, STRING, NUMBER, OBJECT, ARRAY, BOOL, BAKED }
	public Type type;
	public string str;
	public List<string> keys = new List<string>();
	public List<JSONObject> list = new List<JSONObject>();

	public JSONObject(Type t) { type = t; }

	public void AddField(string name, string val) { keys.Add(name); list.Add(new JSONObject(Type.STRING) { str = val }); }

	public JSONObject this[string name] { get { int i = keys.IndexOf(name); return i < 0 ? null : list[i]; } }

	/// <summary>The value as the socket.io client sends it: a dictionary for an object, the string for a string.</summary>
	internal object Value()
	{
		switch (type)
		{
			case Type.OBJECT: return keys.Select((k, i) => (k, i)).ToDictionary(x => x.k, x => list[x.i].Value());
			case Type.STRING: return str;
			default: return null;
		}
	}

	/// <summary>An event's data as the socket.io client received it.</summary>
	internal static JSONObject From(JsonElement e)
	{
		switch (e.ValueKind)
		{
			case JsonValueKind.Object:
				var o = new JSONObject(Type.OBJECT);
				foreach (var p in e.EnumerateObject()) { o.keys.Add(p.Name); o.list.Add(From(p.Value)); }
				return o;
			case JsonValueKind.String: return new JSONObject(Type.STRING) { str = e.GetString() };
			default: return new JSONObject(Type.NULL);
		}
	}

	public override string ToString() { return JsonSerializer.Serialize(Value()); }
}
