namespace Ellevia.Components.WPF
{
    using System;
    using System.Windows;
    using System.Windows.Threading;

    public class DispatcherUtils
    {
        /// <summary>
        /// Runs the callback synchronously on the application's dispatcher. It returns false only
        /// when there is no application or dispatcher; exceptions from the call are swallowed and
        /// still return true.
        /// </summary>
        public static bool SaveCurrentDispatcherInvoke(Action callback)
        {
            Application application = Application.Current;
            if (application == null) { return false; }

            Dispatcher dispatcher = application.Dispatcher;
            if (dispatcher == null) { return false; }


            try // try-catch needed if multiple dispatch threads are involved. Otherwise it might give error because primary window is destroyed
            {
                dispatcher.Invoke(callback);
            }
            catch (Exception e) { }
            return true;
        }

        /// <summary>
        /// Queues the callback on the application's dispatcher. It returns null when there is no
        /// application or dispatcher, or when BeginInvoke throws a SystemException.
        /// </summary>
        public static DispatcherOperation SaveCurrentDispatcherBeginInvoke(Action callback)
        {
            Application application = Application.Current;
            if (application == null) { return null; }

            Dispatcher dispatcher = application.Dispatcher;
            if (dispatcher == null) { return null; }

            try // try-catch needed if multiple dispatch threads are involved. Otherwise it might give error because primary window is destroyed
            {
                return dispatcher.BeginInvoke(callback);
            }
            catch (System.SystemException se) { }
            return null;
        }
    }
}
