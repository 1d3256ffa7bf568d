using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Ellevia.Components.WPF;
using Ellevia.Components.WPF.Validators;

namespace Ellevia.Components.WPF.Tests;

public class AutoCompletionAndValidationTests
{
    [Fact]
    public void HistoryOffersAcceptedTextsNearestFirst()
    {
        var history = new HistoryAutoComplectionBehavior();
        history.AcceptString("192.168.0.10");
        history.AcceptString("camera");
        history.AcceptString("   ");
        history.AcceptString("camera");
        Assert.Equal("camera", history.AcceptAutoCompletionObject("camera"));
        history.AcceptAutoCompletionObject("cameras");

        var offered = history.GetAutoCompletionObjects("camra").Cast<string>().ToList();
        Assert.Equal(new[] { "camera", "cameras", "192.168.0.10" }, offered);
        Assert.Null(history.AcceptAutoCompletionObject(42));
    }

    private class Settings : DataErrorInfo
    {
        [Required(ErrorMessage = "Name missing")]
        public string Name { get; set; }

        [Range(1, 100, ErrorMessage = "Out of range")]
        public int Confidence { get; set; } = 50;
    }

    [Fact]
    public void DataErrorInfoReportsFirstFailingAttribute()
    {
        IDataErrorInfo s = new Settings { Name = "lane 1", Confidence = 0 };
        Assert.Null(s["Name"]);
        Assert.Equal("Out of range", s["Confidence"]);
        Assert.Equal("Out of range", s.Error);
        Assert.Null(s["NoSuchProperty"]);

        s = new Settings();
        Assert.Equal("Name missing", s.Error);
    }
}
