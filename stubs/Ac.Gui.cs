// Stand-in for the maker's shared framework (Ac.Gui): the progress bar's cancel button, the link
// launcher and the exception handler. Not the add-in's code.
using System;
using System.Diagnostics;

namespace Ac.Gui.Controls
{
    public class ProgressBar
    {
        /// <summary>
        /// The shared progress display of the session.
        /// </summary>
        public static class Progress
        {
            public static bool CancelButtonVisible { get; private set; } = true;

            public static void HideCancelButton()
            {
                CancelButtonVisible = false;
            }
        }
    }

    public static class HttpLinkLauncher
    {
        /// <summary>
        /// Opens the link with the program the system assigns to it.
        /// </summary>
        public static void OpenLink(string url)
        {
            Process.Start(url);
        }
    }
}

namespace Ac.Gui.Forms
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// Reports the exception on standard error; no dialog, nothing blocks.
        /// </summary>
        public static void Show(Exception exception)
        {
            Console.Error.WriteLine(exception);
        }
    }
}
