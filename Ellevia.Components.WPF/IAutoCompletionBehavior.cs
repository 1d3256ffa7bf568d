using System.Collections;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Supplies the suggestions of an AutoCompletionTextBox and learns the texts it accepts.
    /// </summary>
    public interface IAutoCompletionBehavior
    {
        /// <summary>
        /// Suggestions for the text typed so far.
        /// </summary>
        IEnumerable GetAutoCompletionObjects(string Text);

        /// <summary>
        /// Called when a suggestion is chosen; returns the text to put into the box.
        /// </summary>
        string AcceptAutoCompletionObject(object AutoCompletionObject);

        /// <summary>
        /// Called when a text is confirmed.
        /// </summary>
        void AcceptString(string Text);
    }
}
