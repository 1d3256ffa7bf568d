using System.Text;
using System.Text.Json;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.CameraControl;
using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.PLC;
using SynoTra.Common;

namespace SynoTra.Common.Tests;

public class ActionJsonTests
{
    [Fact]
    public void ActionFromText_AndFromJsonByCode_CarryTheSameParameters()
    {
        var fromText = GngAction.Create("UserLogin(User1: \"anna\", Host: \"pc1\", ClientType: 2)");
        // The controller's sample names the parameters in lower case.
        var fromJson = PLCInfo.DeserializerByActionCode[ActionCode.Code.UserLogin]("{ \"user1\": \"anna\", \"host\": \"pc1\", \"clientType\": 2 }");

        Assert.IsType<UserLogin>(fromJson);
        Assert.Equal(fromText.ToJson(), fromJson.ToJson());
        Assert.Equal(ActionCode.Code.UserLogin, PLCInfo.ActionCodeFromName("userlogin"));
    }

    [Fact]
    public void ActionJsonConverter_WritesEveryDeclaredParameter()
    {
        var options = new JsonSerializerOptions();
        options.Converters.Add(new ActionJsonConverter());
        GngAction action = new LiveCheck { Counter = 5 };

        var json = JsonDocument.Parse(JsonSerializer.Serialize(action, options)).RootElement;

        Assert.Equal(new[] { "Counter", "Date" }, json.EnumerateObject().Select(p => p.Name));
        Assert.Equal(5, json.GetProperty("Counter").GetInt64());
    }

    [Fact]
    public void ActionJsonConverter_ReadsActionObjects()
    {
        var options = new JsonSerializerOptions();
        options.Converters.Add(new ActionJsonConverter());
        var reader = new Utf8JsonReader(Encoding.UTF8.GetBytes("{ \"Alpha\": 1.5, \"Updated\": null }"));

        var read = (CameraAbsolutePosition)new ActionJsonConverter().Read(ref reader, typeof(CameraAbsolutePosition), options);

        Assert.Equal(2, JsonSerializer.Deserialize<GngAction[]>("[{ \"Counter\": 5 }, {}]", options)!.Length);
        Assert.Equal(1.5, read.Alpha);
        Assert.False(read.Updated);
    }

    [Fact]
    public void ConvertAction_KeepsOnlyTheActionsOwnParameters()
    {
        var json = ConvertActionParametersToJson.ConvertAction(new GEMOSalarm { GEMOSkey = 9, GEMOSstr = "s" });

        Assert.Equal(new[] { "GEMOSkey", "GEMOSint", "GEMOSstr" }, json.EnumerateObject().Select(p => p.Name));
        Assert.Empty(ConvertActionParametersToJson.ConvertAction(new KillAllEvents()).EnumerateObject());
    }
}
