using System.Text.Json;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.Actions.Video;
using ALVEZO.Ellevia.Actions.ViewerNotification;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.Tests;

public class GngActionTests
{
    [Fact]
    public void Create_FromText_GivesTheTypedActionWithItsParameters()
    {
        var action = GngAction.Create("CustomAction(Int: 1234, String: \"de\\\"mo\", DynamicPrehistoryTimeStamp: \"2024/01/01 00:00:00,000 GMT+02:00\")");

        var custom = Assert.IsType<CustomAction>(action);
        Assert.Equal(ActionCode.Code.CustomAction, custom.ActionCode);
        Assert.Equal(1234, custom.Int);
        Assert.Equal("de\"mo", custom.String);
        Assert.Equal(new DateTimeOffset(2024, 1, 1, 0, 0, 0, TimeSpan.FromHours(2)), custom.Parameters["DynamicPrehistoryTimeStamp"].AsDateTime());
    }

    [Fact]
    public void ByteForm_RoundTripsEveryKindOfParameter()
    {
        var sent = new ViewerPlayModeChanged
        {
            Viewer = new TPlcMediaChannelID { ChannelID = 7, ChannelName = "Door", GlobalNo = 3 },
            PlayMode = (PlcViewerPlayMode)4,
            ChannelTime = new DateTimeOffset(2024, 5, 6, 7, 8, 9, 123, TimeSpan.FromHours(-3.5)),
            ClientHost = "host, (1)",
        };
        var result = new VideoResult { DoubleFieldA = 0.1, Int64FieldA = long.MinValue, ResultDataSet = new[] { new TPlcVideoResultData { Color = 255, Text = "x", Rect = new TPlcRect { Left = 1, Bottom = 4 } } } };

        byte[] bytes = sent;
        var received = Assert.IsType<ViewerPlayModeChanged>(GngAction.Create(bytes));
        var receivedResult = Assert.IsType<VideoResult>(GngAction.Create((byte[])result));

        Assert.Equal(JsonSerializer.Serialize(sent), JsonSerializer.Serialize(received));
        Assert.Equal(JsonSerializer.Serialize(result), JsonSerializer.Serialize(receivedResult));
        Assert.False(received.Parameters["Channel"].Exists());
    }

    [Fact]
    public void ToJson_WritesEveryDeclaredParameter()
    {
        var action = new SystemSettingsChanged { SetupChanged = true, Host = "h" };

        var json = JsonDocument.Parse(action.ToJson()).RootElement;

        Assert.Equal(new[] { "SetupChanged", "User1", "User2", "Host", "TimeRangeChanged", "TimeRange", "LicenceChanged", "Date" },
            json.EnumerateObject().Select(p => p.Name));
        Assert.True(json.GetProperty("SetupChanged").GetBoolean());
        Assert.Equal(JsonValueKind.Null, json.GetProperty("User1").ValueKind);
    }

    [Fact]
    public void Registration_ListsThe429ActionsWithTheirCodes()
    {
        var registration = new TGngActionsRegistration();
        registration.Enumerate();

        Assert.Equal(429, registration.Actions.Count);
        Assert.Equal(429, registration.Actions.Select(a => a.ActionCode).Distinct().Count());
        Assert.All(registration.Actions, a => Assert.Equal(a.Name, a.ActionCode.ToString() == "ACTION_SYSTEM_SETTINGS_CHANGED" ? "SystemSettingsChanged" : a.ActionCode.ToString()));
        Assert.Contains(registration.Actions, a => a.Name == "UserLogin" && (int)a.ActionCode == 1003);
        Assert.Equal(new[] { "User1", "User2", "Host", "ClientHost", "ClientType", "ClientAccount" },
            registration.Actions.Single(a => a.Name == "UserLogin").Parameters.Select(p => p.Name));
    }

    [Fact]
    public void ActionByCode_WrapsACoreActionThatTheTypedClassReads()
    {
        var byCode = new GngAction(ActionCode.Code.ACTION_SYSTEM_SETTINGS_CHANGED);
        byCode.Parameters["LicenceChanged"].SetAsBoolean(true);

        var typed = new SystemSettingsChanged(byCode.Action);

        Assert.Equal("SystemSettingsChanged", byCode.Action.GetName());
        Assert.True(typed.LicenceChanged);
        Assert.Equal(default, typed.Date);
    }

    [Fact]
    public void UnknownOrEmptyInput_GivesNoErrorButBadTextDoes()
    {
        Assert.Equal((ActionCode.Code)0, new GngAction("Invalid").ActionCode);
        Assert.Null(GngAction.Create(Array.Empty<byte>()).Action);
        Assert.Equal(5L, GngAction.Create("NoSuchAction(A: 5)").Parameters["A"].AsNumeric64Bit());

        Assert.Throws<FormatException>(() => GngAction.Create("CustomAction(Int: 1"));
        Assert.Throws<FormatException>(() => GngAction.Create("CustomAction(Int 1)"));
        Assert.Throws<FormatException>(() => GngAction.Create("CustomAction(String: \"open)"));
    }
}
