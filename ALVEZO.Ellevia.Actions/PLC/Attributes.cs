using System;

namespace ALVEZO.Ellevia.PLC
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class DescriptionAttribute : Attribute
    {
        public DescriptionAttribute(string language, string text)
        {
            Language = language;
            Text = text;
        }

        public string Language { get; }
        public string Text { get; }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class ParameterDescriptionAttribute : DescriptionAttribute
    {
        public ParameterDescriptionAttribute(string language, string text) : base(language, text)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class DefaultValueAttribute : Attribute
    {
        public DefaultValueAttribute(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SingleLineInspectorDefinitionAttribute : Attribute
    {
        public SingleLineInspectorDefinitionAttribute(int width)
        {
            Width = width;
        }

        public int Width { get; }
    }
}
