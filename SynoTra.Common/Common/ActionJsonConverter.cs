/*
 * Converts GngAction objects to and from JSON by reflection. Reading creates an instance of the
 * requested type and fills its public properties from a copy of the reader. It skips properties
 * declared on GngAction itself and values nested below the first object level, then moves the
 * caller's reader past the object. Writing enumerates the action's parameters through a callback
 * and writes each non-hidden one as a property of one flat JSON object. Unknown property names on
 * read, and parameters that throw on write, are logged at debug level and left out.
 */
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Extensions;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace SynoTra.Common;

public class ActionJsonConverter : JsonConverter<GngAction>
{
	private readonly ILogger<ActionJsonConverter> _logger;

	public ActionJsonConverter()
	{
		// The factory is created with no providers added, so the debug messages logged here have
		// nowhere to be written.
		_logger = LoggerFactory.Create(_ => { }).CreateLogger<ActionJsonConverter>();
	}
	public override GngAction Read(ref Utf8JsonReader reader, Type objectType, JsonSerializerOptions options)
	{
		// The requested type needs a public parameterless constructor, or this throws before any
		// JSON is read.
		var result = (GngAction)Activator.CreateInstance(objectType);

		ReadObject(result, reader, objectType);
		// ReadObject reads a copy of the reader; the caller's reader is moved to the end of the object here.
		reader.Skip();

		return result;
	}

	/// <summary>
	/// Utf8JsonReader is a struct, so this method works on its own copy and never advances the
	/// caller's reader. propertyDepth counts the objects entered so far, and a property name is
	/// handled only at depth one or more.
	/// </summary>
	private void ReadObject(object target, Utf8JsonReader reader, Type objectType, int propertyDepth = 0)
	{
		var properties = objectType.GetProperties(BindingFlags.Public | BindingFlags.Instance);

		while (reader.Read())
		{
			if (reader.TokenType == JsonTokenType.StartObject)
			{
				propertyDepth++;
				continue;
			}

			if (reader.TokenType == JsonTokenType.EndObject)
			{
				propertyDepth--;
				continue;
			}

			if (reader.TokenType != JsonTokenType.PropertyName)
				continue;

			// A name at depth zero lies outside every object this call entered. In a recursive
			// call that is the first name after the nested object closes, so reading ends there.
			if (propertyDepth < 1)
				break; // GngAction base classes are inflated at GngActionJsonConverter level
			var propertyName = reader.GetString();

			var property = properties.FirstOrDefault(x => x.Name.Equals(propertyName, StringComparison.InvariantCultureIgnoreCase));
			if (property == null)
			{
				_logger.LogDebug("Failed to read property " + propertyName);
				continue;
			}

			if (property.DeclaringType == typeof(GngAction))
				continue;

			reader.Read();

			// Below the first level, values are not assigned here, so each nested value is left to
			// its own recursive call.
			if (propertyDepth > 1 && reader.TokenType != JsonTokenType.EndObject)
				// don't parse properties of properties here, because
				// we have property-converters that convert special properties
				continue;

			object value = null;

			switch (reader.TokenType)
			{
				case JsonTokenType.StartObject:
					{
						// This reader still walks the nested object's tokens after the recursive
						// call, because that call read a copy. The raised depth makes those inner
						// names hit the depth check above, and the nested EndObject lowers the
						// depth again.
						propertyDepth++;

						try
						{
							if (property.PropertyType.GetConstructor(Type.EmptyTypes) != null)
							{
								value = Activator.CreateInstance(property.PropertyType);
							}
							else
							{
								// Without a parameterless constructor, the first public one gets
								// each parameter's default value. A parameter with no default
								// yields DBNull.Value, which normally makes construction fail, so
								// the catch skips the property.
								var ctor = property.PropertyType.GetConstructors().First();
								var ctorParams = ctor.GetParameters().Select(p => p.DefaultValue).ToArray();

								value = Activator.CreateInstance(property.PropertyType, ctorParams);
							}

							// The copied reader already sits on the nested StartObject, so the
							// recursive call starts at depth one.
							ReadObject(value, reader, property.PropertyType, 1);
						}
						catch (Exception x)
						{
							// we can't instantiate a complex type object. ignore it
							continue;
						}
					}
					break;

				case JsonTokenType.EndObject: propertyDepth--; break;
				case JsonTokenType.String:
					{
						if (property.PropertyType.IsEnum)
						{
							// Enum.Parse matches names case-sensitively and throws on an unknown
							// name, which ends the whole read.
							value = Enum.Parse(property.PropertyType, reader.GetString());
						}
						else if (property.PropertyType == typeof(DateTimeOffset))
						{
							value = DateTimeOffset.Parse(reader.GetString());
						}
						else if (property.PropertyType == typeof(Guid))
						{
							value = Guid.Parse(reader.GetString());
						}
						else
						{
							value = Convert.ChangeType(reader.GetString(), property.PropertyType);
						}
					}
					break;

				case JsonTokenType.Number:
					{
						if (property.PropertyType.IsEnum)
						{
							value = Enum.ToObject(property.PropertyType, reader.GetInt32());
						}
						else
						{
							// Non-enum numbers pass through decimal. For example, 2.7 into an int
							// property becomes 3, because Convert rounds a decimal to the nearest
							// integer.
							value = Convert.ChangeType(reader.GetDecimal(), property.PropertyType);
						}
					}
					break;

				case JsonTokenType.True:
					{
						value = Convert.ChangeType(true, property.PropertyType);
					}
					break;

				case JsonTokenType.False:
					{
						value = Convert.ChangeType(false, property.PropertyType);
					}
					break;

				case JsonTokenType.Null:
					{
						// JSON null gives a value-type property its default, such as 0 for int,
						// and a reference property null.
						value = property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null;
					}
					break;

				// Arrays and any other token kinds are not assigned to the property.
				default: continue;
			}

			property.SetValue(target, value);
		}
	}

	public override void Write(Utf8JsonWriter writer, GngAction action, JsonSerializerOptions options)
	{
		// The enumerator calls the handler once per parameter during Enumerate below, so the
		// handler must be attached first.
		var parameterEnumerator = new GngAction.TParameterEnumerator();

		parameterEnumerator.OnEnumerate +=
			(name, parameterType, parameterFlag) =>
			{
				try
				{
					// A parameter whose value cannot be fetched is written as JSON null.
					if (!action.Parameters[name].Get(out var value))
						value = null;

					var writeValue = true;
					if (parameterFlag.HasFlag(ParameterFlag.Hidden))
						writeValue = false; // don't show parameters of binary buffer (for the moment)

					if (writeValue)
					{
						writer.WritePropertyName(name);
						// The value is serialized with default options, not the options passed to
						// Write.
						JsonSerializer.Serialize(writer, value);
					}
				}
				catch(Exception x)
                {
					// do not write unsupported actions
					_logger.LogDebug(x, "Failed to write property "+ name);
				}
			};
		
		// Every parameter is written as a property inside this one object.
		writer.WriteStartObject();
		action.Parameters.Enumerate(parameterEnumerator);		
		writer.WriteEndObject();
	}
}
