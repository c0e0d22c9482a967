// Stand-in for the Silverlight plug-in in the browser page: it loads the application, starts it
// with the page's init parameters, and takes typed commands in place of the mouse and keyboard.
// Message boxes, file dialogs, child windows and scripts for the page print one line each.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace Silverlight
{
    public static class Host
    {
        private static readonly Queue<string> m_oFileAnswers = new Queue<string>();
        private static readonly Stopwatch m_oQuiet = Stopwatch.StartNew();

        public static int Main(string[] asArgs)
        {
            if (asArgs.Length == 0)
            {
                Console.Error.WriteLine("usage: Silverlight.exe <application.dll> [key=value,key=value]");
                return 2;
            }
            // As in the plug-in, WCF is configured from the application's ServiceReferences.ClientConfig.
            AppDomainSetup oSetup = new AppDomainSetup();
            oSetup.ApplicationBase = Path.GetDirectoryName(Path.GetFullPath(asArgs[0]));
            oSetup.ConfigurationFile = Path.Combine(oSetup.ApplicationBase, "ServiceReferences.ClientConfig");
            AppDomain oDomain = AppDomain.CreateDomain("Silverlight", null, oSetup);
            oDomain.SetData("args", asArgs);
            oDomain.DoCallBack(Run);
            return 0;
        }

        private static void Run()
        {
            string[] asArgs = (string[])AppDomain.CurrentDomain.GetData("args");
            Start(Assembly.LoadFrom(asArgs[0]), asArgs.Length > 1 ? asArgs[1] : null);

            BlockingCollection<string> oLines = new BlockingCollection<string>();
            Thread oReader = new Thread(() =>
            {
                string sRead;
                while ((sRead = Console.ReadLine()) != null)
                {
                    oLines.Add(sRead);
                }
                oLines.CompleteAdding();
            });
            oReader.IsBackground = true;
            oReader.Start();

            // The first service calls of a start take a while under Mono.
            Settle(3000);
            string sLine = null;
            do
            {
                Settle(500);
                RunUntil(() => oLines.TryTake(out sLine) || oLines.IsCompleted, Timeout.Infinite);
            }
            while (sLine != null && Execute(sLine));
            Settle(500);
            Application.Current.OnExit();
            Console.Out.Flush();
        }

        /// <summary>
        /// Creates the application of the assembly, raises Startup with the init parameters
        /// ("key=value,key=value") and Loaded on the root visual, as the plug-in does.
        /// </summary>
        public static Application Start(Assembly oAssembly, string sInitParams)
        {
            Dictionary<string, string> oInitParams = new Dictionary<string, string>();
            foreach (string sPair in (sInitParams ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] asPair = sPair.Split(new char[] { '=' }, 2);
                oInitParams[asPair[0].Trim()] = asPair.Length > 1 ? asPair[1].Trim() : string.Empty;
            }
            // Mono reads a configuration section on first use, and not safely from two threads at
            // once: the one that WCF's serializer reads is read here, before calls run in parallel.
            ConfigurationManager.GetSection("system.runtime.serialization/dataContractSerializer");
            System.Windows.Input.FocusManager.m_oFocused = null;
            ChildWindow.m_oOpen.Clear();
            m_oFileAnswers.Clear();

            // The first Application subclass found in the assembly is created, whereas the plug-in
            // creates the entry point type that the application's manifest names.
            Application oApplication = (Application)Activator.CreateInstance(oAssembly.GetTypes().First(o => o.IsSubclassOf(typeof(Application))));
            Application.Run(() =>
            {
                oApplication.OnStartup(oInitParams);
                ((FrameworkElement)oApplication.RootVisual).RaiseLoaded();
            });
            return oApplication;
        }

        /// <summary>
        /// Runs the UI thread's work until oCondition holds; false when iTimeoutMilliseconds
        /// pass first.
        /// </summary>
        public static bool RunUntil(Func<bool> oCondition, int iTimeoutMilliseconds)
        {
            Stopwatch oClock = Stopwatch.StartNew();
            while (true)
            {
                if (Application.Current.RootVisual.Dispatcher.RunPending(20))
                {
                    m_oQuiet.Restart();
                }
                if (oCondition())
                {
                    return true;
                }
                if (iTimeoutMilliseconds != Timeout.Infinite && oClock.ElapsedMilliseconds > iTimeoutMilliseconds)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Waits as a user does before the next input: the work in hand is done, nothing new has
        /// come for iQuietMilliseconds, and the page is not locked (for ten seconds at most).
        /// </summary>
        private static void Settle(int iQuietMilliseconds)
        {
            RunUntil(() => m_oQuiet.ElapsedMilliseconds >= iQuietMilliseconds && ((FrameworkElement)Application.Current.RootVisual).IsEnabledInTree, 10000);
        }

        /// <summary>
        /// Carries out one typed command; false for quit.
        /// </summary>
        public static bool Execute(string sLine)
        {
            string[] asWords = sLine.Trim().Split(new char[] { ' ' }, 3);
            string sName = asWords.Length > 1 ? asWords[1] : null;
            string sText = asWords.Length > 2 ? asWords[2] : string.Empty;
            switch (asWords[0])
            {
                case "":
                    return true;
                case "quit":
                    return false;
                case "file":
                    m_oFileAnswers.Enqueue(sLine.Trim().Substring(4).Trim());
                    return true;
                case "show":
                    foreach (FrameworkElement oElement in sName == null ? Scopes().Reverse().SelectMany(o => o.m_oNames.Values) : new FrameworkElement[] { Find(sName) })
                    {
                        Console.WriteLine(Describe(oElement));
                    }
                    return true;
                case "type":
                case "select":
                case "click":
                case "focus":
                case "enter":
                case "leave":
                    FrameworkElement oTarget = Find(sName);
                    if (oTarget == null)
                    {
                        Print("Host", "no element named " + sName);
                    }
                    else if (!oTarget.IsEnabledInTree)
                    {
                        Print("Host", sName + " is disabled");
                    }
                    else
                    {
                        Application.Run(() => Input(asWords[0], oTarget, sText));
                    }
                    return true;
                default:
                    Print("Host", "commands: type NAME TEXT, select NAME ITEM, click NAME, focus NAME, enter NAME, leave NAME, show [NAME], file PATH, quit");
                    return true;
            }
        }

        private static void Input(string sCommand, FrameworkElement oElement, string sText)
        {
            Control oControl = oElement as Control;
            ButtonBase oButton = oElement as ButtonBase;
            TextBox oTextBox = oElement as TextBox;
            DatePicker oDatePicker = oElement as DatePicker;
            ComboBox oComboBox = oElement as ComboBox;
            DateTime dtDate = DateTime.MinValue;
            switch (sCommand)
            {
                case "enter":
                    oElement.RaiseMouseEnter();
                    return;
                case "leave":
                    oElement.RaiseMouseLeave();
                    return;
                case "click" when oButton == null:
                    // Only MouseLeftButtonUp is raised for a click on an element that is not a
                    // button, whereas in Silverlight a click raises MouseLeftButtonDown before it.
                    oElement.RaiseMouseLeftButtonUp();
                    return;
            }
            bool bTakesIt = sCommand == "select" ? oComboBox != null
                : sCommand != "type" ? oControl != null
                : (oTextBox != null && !oTextBox.IsReadOnly)
                  || (oDatePicker != null && (sText == string.Empty || DateTime.TryParseExact(sText, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtDate)));
            if (!bTakesIt)
            {
                Print("Host", oElement.Name + " does not take: " + sCommand + " " + sText);
                return;
            }
            oControl.Focus();
            if (sCommand == "click")
            {
                ToggleButton oToggle = oButton as ToggleButton;
                if (oToggle != null)
                {
                    oToggle.IsChecked = oToggle is RadioButton || oToggle.IsChecked != true;
                }
                // Click is raised directly, with no mouse button events, whereas a Silverlight
                // button raises Click from the mouse or key input it handles.
                oButton.RaiseClick();
            }
            else if (sCommand == "select")
            {
                oComboBox.SelectedItem = oComboBox.Items.FirstOrDefault(o => o.ToString() == sText);
            }
            else if (sCommand == "type" && oTextBox != null)
            {
                // The whole text is set at once and no key events are raised, unlike typing in
                // Silverlight, where each key raises KeyDown and KeyUp.
                oTextBox.Text = sText;
            }
            else if (sCommand == "type")
            {
                oDatePicker.SelectedDate = sText == string.Empty ? (DateTime?)null : dtDate;
            }
        }

        /// <summary>
        /// The named element of the open child windows, the newest first, or else of the page.
        /// </summary>
        public static FrameworkElement Find(string sName)
        {
            return sName == null ? null : Scopes().Select(o => (FrameworkElement)o.FindName(sName)).FirstOrDefault(o => o != null);
        }

        private static IEnumerable<FrameworkElement> Scopes()
        {
            return ChildWindow.m_oOpen.AsEnumerable().Reverse().Concat(new FrameworkElement[] { (FrameworkElement)Application.Current.RootVisual });
        }

        private static string Describe(FrameworkElement oElement)
        {
            if (oElement == null)
            {
                return "[Host] no such element";
            }
            StringBuilder oText = new StringBuilder(oElement.Name + " (" + oElement.GetType().Name + ")");
            foreach (string sProperty in new string[] { "Title", "Content", "Text", "SelectedText", "IsChecked", "SelectedItem", "Items", "SelectedDate", "Foreground", "IsReadOnly", "IsEnabled" })
            {
                PropertyInfo oProperty = oElement.GetType().GetProperty(sProperty);
                object oValue = oProperty == null ? null : oProperty.GetValue(oElement);
                if (oValue is DateTime)
                {
                    oValue = ((DateTime)oValue).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                }
                else if (oValue is string)
                {
                    oValue = "\"" + oValue + "\"";
                }
                else if (oValue is IEnumerable)
                {
                    oValue = string.Join("|", ((IEnumerable)oValue).Cast<object>());
                }
                if (oValue != null && !(oValue is UIElement))
                {
                    oText.Append(" " + sProperty + "=" + oValue);
                }
            }
            if (System.Windows.Input.FocusManager.GetFocusedElement() == oElement)
            {
                oText.Append(" Focused");
            }
            return Escape(oText.ToString());
        }

        internal static string AnswerFileDialog(string sDialog)
        {
            // No dialog is shown: the answer is the oldest path queued by a "file" command, and
            // with none queued Cancel is printed and null returned, whereas in Silverlight the
            // user picks the file.
            string sFile = m_oFileAnswers.Count > 0 ? m_oFileAnswers.Dequeue() : null;
            Print(sDialog, sFile ?? "Cancel");
            return sFile;
        }

        internal static void Print(string sSource, string sText)
        {
            Console.WriteLine(Escape("[" + sSource + "] " + sText));
        }

        // One line each: line breaks are shown as \n.
        private static string Escape(string sText)
        {
            return sText.Replace("\r", string.Empty).Replace("\n", "\\n");
        }
    }
}
