using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions
{
	/// <summary>
	/// Base of every action: a name, a code and named parameters, kept in an IGCoreAction. The
	/// text form is <c>Name(Param: value, ...)</c>; the byte form is that text in UTF-8.
	/// </summary>
	public class GngAction : IDisposable
	{
		// Declared first: ConvertActionParametersToJson cuts a serialised action at this property.
		public IGCoreAction Action { get; private set; }

		public ALVEZO.Ellevia.PLC.ActionCode.Code ActionCode => Action?.GetCode() ?? 0;

		public TParameters Parameters { get; }

		public GngAction() : this("")
		{
		}

		/// <summary>
		/// An unknown name gives an action with code 0.
		/// </summary>
		public GngAction(string name) : this(new TGCoreAction(name, CodeOf(name)))
		{
		}

		public GngAction(ALVEZO.Ellevia.PLC.ActionCode.Code code) : this(new TGCoreAction(NameOf(code), code))
		{
		}

		public GngAction(IGCoreAction nativeAction)
		{
			Action = nativeAction;
			Parameters = new TParameters(this);
		}

		public void Dispose()
		{
			Action = null;
		}

		#region action types

		private static readonly Lazy<Dictionary<string, Type>> _typesByName = new Lazy<Dictionary<string, Type>>(() =>
			typeof(GngAction).Assembly.GetTypes()
				.Where(t => t.IsSubclassOf(typeof(GngAction)) && !t.IsAbstract && t != typeof(ElleviaAction))
				.ToDictionary(t => t.Name));

		/// <summary>
		/// The action classes that have a code, by code.
		/// </summary>
		internal static readonly Lazy<Dictionary<ALVEZO.Ellevia.PLC.ActionCode.Code, Type>> CodedTypes = new Lazy<Dictionary<ALVEZO.Ellevia.PLC.ActionCode.Code, Type>>(() =>
			_typesByName.Value.Values
				.Where(t => CodeOf(t.Name) != 0)
				.OrderBy(t => CodeOf(t.Name))
				.ToDictionary(t => CodeOf(t.Name)));

		private static ALVEZO.Ellevia.PLC.ActionCode.Code CodeOf(string name)
			=> !string.IsNullOrEmpty(name) && char.IsLetter(name[0]) && Enum.TryParse(name, out ALVEZO.Ellevia.PLC.ActionCode.Code code) ? code : 0;

		private static string NameOf(ALVEZO.Ellevia.PLC.ActionCode.Code code)
			=> CodedTypes.Value.TryGetValue(code, out var type) ? type.Name : code.ToString();

		private static readonly ConcurrentDictionary<Type, PropertyInfo[]> _declared = new ConcurrentDictionary<Type, PropertyInfo[]>();

		/// <summary>
		/// The parameters an action class declares: its own settable properties.
		/// </summary>
		internal static PropertyInfo[] DeclaredParameters(Type type) => _declared.GetOrAdd(type, t => t
			.GetProperties(BindingFlags.Public | BindingFlags.Instance)
			.Where(p => p.CanWrite && p.GetIndexParameters().Length == 0 && p.DeclaringType != typeof(GngAction) && p.DeclaringType != typeof(ElleviaAction))
			.ToArray());

		internal static ParameterFlag FlagOf(Type type)
			=> type.IsEnum && Enum.TryParse("Enum" + type.Name, out ParameterFlag flag) ? flag : ParameterFlag.None;

		#endregion

		#region create

		private static GngAction CreateTyped(string name, Dictionary<string, object> parameters)
		{
			var code = CodeOf(name);
			if (!_typesByName.Value.TryGetValue(name, out var type))
				return new GngAction(new TGCoreAction(name, code, parameters));

			foreach (var property in DeclaredParameters(type))
			{
				if (parameters.TryGetValue(property.Name, out var value))
					parameters[property.Name] = Coerce(value, property.PropertyType.IsEnum ? typeof(int) : property.PropertyType);
			}
			return (GngAction)Activator.CreateInstance(type, new TGCoreAction(name, code, parameters));
		}

		/// <summary>
		/// Parses the text form, e.g. <c>CustomAction(Int: 1234, String: "demo")</c>. Values are
		/// numbers, "strings", true/false, null, {Member: value, ...} and [value, ...]; dates are
		/// strings such as "2024/01/01 00:00:00,000 GMT+02:00".
		/// </summary>
		public static GngAction Create(string action)
		{
			var parser = new TextParser(action ?? "");
			var name = parser.Name();
			parser.Expect('(');
			var parameters = parser.Members(')');
			return CreateTyped(name, parameters);
		}

		/// <summary>
		/// Decodes the byte form; no bytes give an action without a core action.
		/// </summary>
		public static GngAction Create(byte[] action)
		{
			if (action == null || action.Length == 0)
				return new GngAction((IGCoreAction)null);
			return Create(Encoding.UTF8.GetString(action));
		}

		public static GngAction Create(TPlcActionEventDataRecord record)
		{
			var buffer = record?.Buffer;
			if (buffer == null || buffer.EventData == IntPtr.Zero || buffer.EventDataSize <= 0)
				return new GngAction((IGCoreAction)null);
			var bytes = new byte[buffer.EventDataSize];
			Marshal.Copy(buffer.EventData, bytes, 0, bytes.Length);
			return Create(bytes);
		}

		#endregion

		#region text, bytes and JSON

		public static implicit operator byte[](GngAction action)
			=> action?.Action == null ? Array.Empty<byte>() : Encoding.UTF8.GetBytes(action.ToString());

		/// <summary>
		/// The text form: every set parameter, declared ones first.
		/// </summary>
		public override string ToString()
		{
			var text = new StringBuilder(Action?.GetName());
			text.Append('(');
			var first = true;
			foreach (var name in Parameters.Names().Where(n => Parameters[n].Exists()))
			{
				if (!first)
					text.Append(", ");
				first = false;
				text.Append(name).Append(": ");
				Parameters[name].TryGet(out var value);
				Format(text, value);
			}
			return text.Append(')').ToString();
		}

		/// <summary>
		/// The parameters as a JSON object, every declared one included (null when not set).
		/// </summary>
		public string ToJson()
		{
			var json = new Dictionary<string, object>();
			foreach (var name in Parameters.Names())
			{
				Parameters[name].TryGet(out var value);
				json[name] = value;
			}
			return JsonSerializer.Serialize(json);
		}

		private const string DateFormat = "yyyy'/'MM'/'dd HH':'mm':'ss','fff";

		private static void Format(StringBuilder text, object value)
		{
			switch (value)
			{
				case null: text.Append("null"); break;
				case string s: text.Append('"').Append(s.Replace("\\", "\\\\").Replace("\"", "\\\"")).Append('"'); break;
				case bool b: text.Append(b ? "true" : "false"); break;
				case DateTimeOffset d:
					var offset = d.Offset;
					text.Append('"').Append(d.ToString(DateFormat, CultureInfo.InvariantCulture)).Append(" GMT").Append(offset < TimeSpan.Zero ? '-' : '+')
						.Append(offset.Duration().ToString("hh':'mm", CultureInfo.InvariantCulture)).Append('"');
					break;
				case Guid g: text.Append('"').Append(g.ToString("B")).Append('"'); break;
				case Enum e: text.Append(Convert.ToInt64(e, CultureInfo.InvariantCulture)); break;
				case IFormattable f: text.Append(f.ToString(null, CultureInfo.InvariantCulture)); break;
				case IEnumerable list:
					text.Append('[');
					var firstItem = true;
					foreach (var item in list)
					{
						if (!firstItem)
							text.Append(", ");
						firstItem = false;
						Format(text, item);
					}
					text.Append(']');
					break;
				default:
					text.Append('{');
					var firstMember = true;
					foreach (var property in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
					{
						if (!firstMember)
							text.Append(", ");
						firstMember = false;
						text.Append(property.Name).Append(": ");
						Format(text, property.GetValue(value));
					}
					text.Append('}');
					break;
			}
		}

		private static DateTimeOffset ParseDate(string text)
		{
			var gmt = text.IndexOf(" GMT", StringComparison.Ordinal);
			if (gmt < 0)
				return DateTimeOffset.Parse(text, CultureInfo.InvariantCulture);
			var offset = gmt + 4 < text.Length ? TimeSpan.ParseExact(text.Substring(gmt + 5), "hh':'mm", CultureInfo.InvariantCulture) : TimeSpan.Zero;
			if (gmt + 4 < text.Length && text[gmt + 4] == '-')
				offset = -offset;
			var local = DateTime.ParseExact(text.Substring(0, gmt), new[] { DateFormat, "yyyy'/'MM'/'dd HH':'mm':'ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
			return new DateTimeOffset(local, offset);
		}

		/// <summary>
		/// Converts a parsed or stored value to the type a parameter is read as.
		/// </summary>
		internal static object Coerce(object value, Type type)
		{
			if (value == null)
				return type.IsValueType ? Activator.CreateInstance(type) : null;
			if (type.IsInstanceOfType(value))
				return value;
			if (type == typeof(DateTimeOffset) && value is string date)
				return ParseDate(date);
			if (type == typeof(Guid) && value is string guid)
				return Guid.Parse(guid);
			if (type.IsEnum)
				return Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
			if (type.IsArray && value is IList items)
			{
				var array = Array.CreateInstance(type.GetElementType(), items.Count);
				for (var i = 0; i < items.Count; i++)
					array.SetValue(Coerce(items[i], type.GetElementType()), i);
				return array;
			}
			if (value is IConvertible && (type.IsPrimitive || type == typeof(string) || type == typeof(decimal)))
				return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);

			var result = Activator.CreateInstance(type);
			var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
			if (value is Dictionary<string, object> members)
			{
				foreach (var member in members)
				{
					var property = properties.FirstOrDefault(p => p.Name.Equals(member.Key, StringComparison.OrdinalIgnoreCase));
					property?.SetValue(result, Coerce(member.Value, property.PropertyType));
				}
			}
			else
			{
				// A plain number or name stands for the first member of that kind, e.g. Channel: 12.
				var property = properties.FirstOrDefault(p => value is string ? p.PropertyType == typeof(string) : p.PropertyType.IsPrimitive || p.PropertyType == typeof(Guid));
				if (property == null)
					throw new InvalidCastException($"'{value}' is no {type.Name}");
				property.SetValue(result, Coerce(value, property.PropertyType));
			}
			return result;
		}

		private class TextParser
		{
			private readonly string _text;
			private int _pos;

			public TextParser(string text)
			{
				_text = text;
			}

			private char Peek()
			{
				while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos]))
					_pos++;
				return _pos < _text.Length ? _text[_pos] : '\0';
			}

			private FormatException Error(string what) => new FormatException($"{what} expected at {_pos} in action text '{_text}'");

			public void Expect(char c)
			{
				if (Peek() != c)
					throw Error($"'{c}'");
				_pos++;
			}

			public string Name()
			{
				Peek();
				var start = _pos;
				while (_pos < _text.Length && (char.IsLetterOrDigit(_text[_pos]) || _text[_pos] == '_'))
					_pos++;
				if (_pos == start)
					throw Error("name");
				return _text.Substring(start, _pos - start);
			}

			public Dictionary<string, object> Members(char end)
			{
				var members = new Dictionary<string, object>();
				while (Peek() != end)
				{
					if (members.Count > 0)
						Expect(',');
					var name = Name();
					Expect(':');
					members[name] = Value();
				}
				_pos++;
				return members;
			}

			private object Value()
			{
				var c = Peek();
				if (c == '"')
					return String();
				if (c == '{')
				{
					_pos++;
					return Members('}');
				}
				if (c == '[')
				{
					_pos++;
					var items = new List<object>();
					while (Peek() != ']')
					{
						if (items.Count > 0)
							Expect(',');
						items.Add(Value());
					}
					_pos++;
					return items;
				}
				var start = _pos;
				while (_pos < _text.Length && (char.IsLetterOrDigit(_text[_pos]) || "+-.".IndexOf(_text[_pos]) >= 0))
					_pos++;
				var token = _text.Substring(start, _pos - start);
				switch (token)
				{
					case "true": return true;
					case "false": return false;
					case "null": return null;
				}
				if (long.TryParse(token, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var number))
					return number;
				if (double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out var real))
					return real;
				_pos = start;
				throw Error("value");
			}

			private string String()
			{
				var text = new StringBuilder();
				_pos++;
				while (_pos < _text.Length && _text[_pos] != '"')
				{
					if (_text[_pos] == '\\' && _pos + 1 < _text.Length)
						_pos++;
					text.Append(_text[_pos++]);
				}
				if (_pos >= _text.Length)
					throw Error("'\"'");
				_pos++;
				return text.ToString();
			}
		}

		#endregion

		#region parameters

		/// <summary>
		/// One named parameter. Reading a parameter that is not set gives the type's default.
		/// </summary>
		public class TParameter
		{
			private readonly GngAction _owner;
			private readonly string _name;

			internal TParameter(GngAction owner, string name)
			{
				_owner = owner;
				_name = name;
			}

			private IDictionary<string, object> Values => _owner.Action?.GetParameters();

			public bool Exists() => Values?.ContainsKey(_name) == true;

			internal bool TryGet(out object value)
			{
				value = null;
				return Values?.TryGetValue(_name, out value) == true;
			}

			private T Read<T>() => TryGet(out var value) ? (T)Coerce(value, typeof(T)) : default;

			private void Write(object value)
			{
				if (_owner.Action == null)
					_owner.Action = new TGCoreAction("", 0);
				Values[_name] = value;
			}

			public string AsString() => Read<string>();
			public void SetAsString(string value) => Write(value);
			public int AsEnum() => Read<int>();
			public void SetAsEnum(int value, ParameterFlag flag) => Write(value);
			public double AsNumericFloat() => Read<double>();
			public void SetAsNumericFloat(double value) => Write(value);
			public int AsNumeric32Bit() => Read<int>();
			public void SetAsNumeric32Bit(int value) => Write(value);
			public long AsNumeric64Bit() => Read<long>();
			public void SetAsNumeric64Bit(long value) => Write(value);
			public bool AsBoolean() => Read<bool>();
			public void SetAsBoolean(bool value) => Write(value);
			public DateTimeOffset AsDateTime() => Read<DateTimeOffset>();
			public void SetAsDateTime(DateTimeOffset value) => Write(value);
			public Guid AsGuid() => Read<Guid>();
			public void SetAsGuid(Guid value) => Write(value);
			public TPlcMediaChannelID AsMediaChannel() => Read<TPlcMediaChannelID>();
			public void SetAsMediaChannel(TPlcMediaChannelID value) => Write(value);
			public TPlcEventTypeID AsEventType() => Read<TPlcEventTypeID>();
			public void SetAsEventType(TPlcEventTypeID value) => Write(value);
			public TPlcResourceID AsResource() => Read<TPlcResourceID>();
			public void SetAsResource(TPlcResourceID value) => Write(value);
			public TPlcRect AsRect() => Read<TPlcRect>();
			public void SetAsRect(TPlcRect value) => Write(value);
			public TPlcDigitalContactID AsDigitalContact() => Read<TPlcDigitalContactID>();
			public void SetAsDigitalContact(TPlcDigitalContactID value) => Write(value);
			public TPlcVideoResultData[] AsVideoResultData() => Read<TPlcVideoResultData[]>();
			public void SetAsVideoResultData(TPlcVideoResultData[] value) => Write(value);
		}

		public class TParameters
		{
			private readonly GngAction _owner;

			internal TParameters(GngAction owner)
			{
				_owner = owner;
			}

			public TParameter this[string name] => new TParameter(_owner, name);

			/// <summary>
			/// The declared parameters (set or not), then any other set ones.
			/// </summary>
			internal IEnumerable<string> Names()
			{
				var declared = DeclaredParameters(_owner.GetType()).Select(p => p.Name).ToList();
				var set = _owner.Action?.GetParameters().Keys ?? (ICollection<string>)Array.Empty<string>();
				return declared.Concat(set.Except(declared)).ToList();
			}

			/// <summary>
			/// Calls the enumerator's OnEnumerate for every declared parameter, set or not, then for
			/// any other parameter that is set.
			/// </summary>
			public void Enumerate(TParameterEnumerator enumerator)
			{
				var declared = DeclaredParameters(_owner.GetType());
				foreach (var name in Names())
				{
					var property = declared.FirstOrDefault(p => p.Name == name);
					Type type = property?.PropertyType;
					if (type == null && this[name].TryGet(out var value))
						type = value?.GetType() ?? typeof(object);
					enumerator.Raise(name, type, property == null ? ParameterFlag.None : FlagOf(type));
				}
			}
		}

		public class TParameterEnumerator
		{
			public delegate void TOnEnumerate(string name, Type parameterType, ParameterFlag flag);

			public event TOnEnumerate OnEnumerate;

			internal void Raise(string name, Type parameterType, ParameterFlag flag) => OnEnumerate?.Invoke(name, parameterType, flag);
		}

		#endregion
	}

	/// <summary>
	/// Base of the actions that came with the publish/subscribe interface; they behave as GngAction.
	/// </summary>
	public class ElleviaAction : GngAction
	{
		public ElleviaAction(string name) : base(name)
		{
		}

		public ElleviaAction(IGCoreAction nativeAction) : base(nativeAction)
		{
		}
	}
}
