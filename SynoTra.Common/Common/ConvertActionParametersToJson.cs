using System.Collections.Generic;
using System.IO;
using ALVEZO.Ellevia.PLC.Extensions;
using System.Text.Json;
using ALVEZO.Ellevia.Actions;
using System;

namespace SynoTra.Common;

public static class ConvertActionParametersToJson
{
    public static IEnumerable<string> SplitToLines(string input)
    {
        if (input == null)
        {
            yield break;
        }

        using System.IO.StringReader reader = new System.IO.StringReader(input);
        string line;

        while ((line = reader.ReadLine()) != null)
        {
            yield return line;
        }
    }


    public static JsonElement ConvertAction(object action, bool longVersion=false)
    {
        JsonSerializerOptions jsonSerializerOptions = new JsonSerializerOptions()
        {
            WriteIndented = true,
            IncludeFields = true
        };

        string jsonString = JsonSerializer.Serialize(action, jsonSerializerOptions);


        //Eigentlich nicht schönen, aber JsonSerializer.Deserialize gibt aufgrund von "BinaryBuffer" ein OutOfMemoryException
        //Ich weiß nicht warum, das ist bloß ein abgeschnitteter Bytearray oder was da rauskommt...
        string outString = "";
        foreach (var line in SplitToLines(jsonString)) {
            if(line != null)
            {
                //If short Version of the function is used the Action Object should be filtered out
                if (!longVersion && line.Contains("\"Action\": {},"))
                {
                    if (outString.LastIndexOf(',') > 0) {
                        outString = outString.Substring(0, outString.LastIndexOf(','));
                    }
                    outString += "}";
                    break;
                }
                
                //Filters out the BinaryBuffer parameter since this causes an OuOfMemoryException when deserializing into JsonElement
                if (!line.TrimStart().Contains("BinaryBuffer")) { 
                outString += line;
                }
            }
        }

        return JsonSerializer.Deserialize<JsonElement>(outString);
    }

    public static object ConvertEvent(object @event)
    {
        JsonSerializerOptions jsonSerializerOptions = new JsonSerializerOptions()
        {
            WriteIndented = true,
            IncludeFields = true
        };

        string jsonString = JsonSerializer.Serialize(@event, jsonSerializerOptions);

        string outString = "";
        object jsonObj;
        foreach (var line in SplitToLines(jsonString))
        {
            if (!line.TrimStart().StartsWith("\"has")) {
                outString += line;
            }
        }

        jsonObj = JsonSerializer.Deserialize(outString, typeof(object));
        if (jsonObj == null)
        {
            jsonObj = JsonSerializer.Serialize(JsonSerializer.Deserialize("{\"Invalid\":0}", typeof(object)));
        }

        return jsonObj;
    }

}
