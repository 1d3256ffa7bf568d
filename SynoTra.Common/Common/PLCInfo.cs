/*
 * Builds static lookup tables for PLC actions once, when the class is first used. It enumerates
 * the action registration and collects every type in GngAction's assembly assignable to GngAction,
 * keyed by simple type name. For each registered action code it also builds a function that
 * deserializes a JSON string into the matching action type with ActionJsonConverter added. Static
 * initializers run in textual order, so Registration and ActionTypeByActionName are set before
 * DeserializerByActionCode is built from them. Any exception there fails type initialization for
 * the whole class.
 */
using ALVEZO.Ellevia.PLC;
using static ALVEZO.Ellevia.PLC.ActionCode;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using ALVEZO.Ellevia.Actions;

namespace SynoTra.Common;

public static class PLCInfo
{
    private static TGngActionsRegistration CreateRegistration()
    {
        var result = new TGngActionsRegistration();
        result.Enumerate();
        return result;
    }

    public static Code ActionCodeFromName(string actionName)
    {
        // Names match case-insensitively. An unknown name returns the zero Code value.
        var actionRegistration = Registration.Actions.FirstOrDefault(x => x.Name.Equals(actionName, StringComparison.InvariantCultureIgnoreCase));
        if (actionRegistration == null)
            return (Code)0;
        return actionRegistration.ActionCode;
    }

    public static bool ActionCodeExists(Code code)
        => Registration.Actions.FirstOrDefault(x => x.ActionCode == code) != null;

    public static TGngActionsRegistration Registration { get; } = CreateRegistration();
    public static Type ActionBaseType { get; } = typeof(GngAction);
    public static Assembly ActionBaseAssembly { get; } = PLCInfo.ActionBaseType.Assembly;

    public static IReadOnlyList<Type> ActionTypes { get; } = ActionBaseAssembly
        .GetTypes()
        .Where(t => ActionBaseType.IsAssignableFrom(t))
        .ToList();

    /// <summary>
    /// ToDictionary throws if two action types share a simple name, even across namespaces.
    /// </summary>
    public static Dictionary<string, Type> ActionTypeByActionName { get; private set; } = ActionTypes
        .ToDictionary(
            x => x.Name,
            x => x
        );

    private static Dictionary<Code, Func<string, GngAction>> CreateDeserializerByActionCodeDictionary()
    {
        var result = new Dictionary<Code, Func <string, GngAction>>();

        var serializer = typeof(JsonSerializer);

        foreach (var actionRegistration in Registration.Actions)
        {
            // Each registered name must equal an action type name exactly, because the dictionary
            // compares case-sensitively; otherwise this throws KeyNotFoundException.
            var actionType = ActionTypeByActionName[actionRegistration.Name];

            // Selects the generic Deserialize<T>(string, JsonSerializerOptions) overload, with one
            // generic parameter, and closes it over the action type below.
            var deserializeMethod = serializer
                .GetMethod(
                    "Deserialize",
                    1,
                    BindingFlags.Static | BindingFlags.Public | BindingFlags.Static,
                    null,
                    new Type[] { typeof(string), typeof(JsonSerializerOptions) },
                    null
                );
            deserializeMethod = deserializeMethod.MakeGenericMethod(actionType);

            // Add throws if two registrations share an action code.
            result.Add(
                actionRegistration.ActionCode,
                actionJson =>
                {
                    // A new options instance is built on every call, with case-insensitive
                    // property names.
                    var serializerOptions = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
                    serializerOptions.Converters.Add(new ActionJsonConverter());

                    // Exceptions thrown inside Deserialize arrive wrapped in
                    // TargetInvocationException. The as cast yields null if the result is not a
                    // GngAction.
                    return deserializeMethod.Invoke(null, new object[] { actionJson.ToString(), serializerOptions }) as GngAction;
                }
                );
        }

        return result;
    }

    public static Dictionary<Code, Func<string, GngAction>> DeserializerByActionCode = CreateDeserializerByActionCodeDictionary();
    
}
