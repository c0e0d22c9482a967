/*
 * Sets up the Silverlight application object: the constructor attaches the startup, exit and
 * unhandled-exception handlers before loading the XAML. Startup copies the host page's init
 * parameters into application resources, then shows MainPage. Unhandled exceptions outside a
 * debugger are marked handled and reported later to the browser page as a JavaScript error.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace StampFileCreator
{
    public partial class App : Application
    {
        public App()
        {
            this.Startup += Application_Startup;
            this.Exit += Application_Exit;
            this.UnhandledException += Application_UnhandledException;

            // Standard Silverlight initialization
            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            if (e.InitParams != null)
            {
                foreach (KeyValuePair<string, string> entry in e.InitParams)
                {
                    // Each init parameter becomes a resource keyed by its name, added before
                    // MainPage is created so the page can read it from Resources.
                    this.Resources.Add(entry.Key, entry.Value);
                }
            }
            this.RootVisual = new MainPage();
        }

        private void Application_Exit(object sender, EventArgs e)
        {
        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // With a debugger attached the exception stays unhandled so the debugger can break on
            // it.
            if (!System.Diagnostics.Debugger.IsAttached)
            {
                // NOTE: This will allow the application to continue running after an exception has been thrown...
                //       ... but not guarantees that your application and its UI will be in a consistent state.
                e.Handled = true;
                Deployment.Current.Dispatcher.BeginInvoke(() => ReportErrorToDOM(e));
            }
        }

        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // Quotes and line breaks are rewritten so the message fits in the double-quoted
                // script literal; for example, a "x" becomes a 'x'.
                errorMsg = errorMsg.Replace('"', '\'').Replace("\r\n", "\\n");

                // Any failure while building or evaluating the script is swallowed, so reporting
                // cannot raise a second exception.
                System.Windows.Browser.HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + errorMsg + "\");");
            }
            catch (Exception)
            {
            }
        }
    }
}
