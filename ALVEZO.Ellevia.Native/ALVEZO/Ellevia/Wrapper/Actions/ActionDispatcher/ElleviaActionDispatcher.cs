/*
 * Declares a disposable dispatcher class whose constructor and two private methods have empty
 * bodies.
 */
using System;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
    public partial class ElleviaActionDispatcher : IDisposable
    {
        /// <summary>
        /// The constructor sets no fields and takes no arguments.
        /// </summary>
        public ElleviaActionDispatcher()
        {
        }

        /// <summary>
        /// Empty body, so a call has no effect.
        /// </summary>
        private void Reserved1()
        {
        }

        private void Reserved2()
        {
        }
    }
}
