// Stand-in for the Silverlight 5 runtime (System.Windows), which cannot be had here. It renders
// nothing: it holds only the types and members that StampFileCreator uses, with the behaviour that
// the application relies on. See README.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Resources;
using System.Windows.Threading;

namespace System.Windows
{
    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public ResourceDictionary Resources { get; } = new ResourceDictionary();

        public UIElement RootVisual { get; set; }

        public event EventHandler<StartupEventArgs> Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public static StreamResourceInfo GetResourceStream(Uri oUri)
        {
            Stream oStream = OpenResource(oUri);
            return oStream == null ? null : new StreamResourceInfo(oStream);
        }

        public static void LoadComponent(object oComponent, Uri oUri)
        {
            XamlLoader.Load(oComponent, OpenResource(oUri));
        }

        internal void OnStartup(IDictionary<string, string> oInitParams)
        {
            Startup?.Invoke(this, new StartupEventArgs(oInitParams));
        }

        internal void OnExit()
        {
            Exit?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Runs UI-thread work. As in Silverlight, an exception goes to UnhandledException, and one
        /// that is left unhandled ends the program.
        /// </summary>
        internal static void Run(Action oAction)
        {
            try
            {
                oAction();
            }
            catch (Exception ex)
            {
                ApplicationUnhandledExceptionEventArgs oArgs = new ApplicationUnhandledExceptionEventArgs(ex);
                Current?.UnhandledException?.Invoke(Current, oArgs);
                if (!oArgs.Handled)
                {
                    ExceptionDispatchInfo.Capture(ex).Throw();
                }
            }
        }

        // "/Assembly;component/Path" names the resource embedded as Path in that assembly.
        private static Stream OpenResource(Uri oUri)
        {
            string[] asParts = oUri.OriginalString.TrimStart('/').Split(new string[] { ";component/" }, StringSplitOptions.None);
            Assembly oAssembly = AppDomain.CurrentDomain.GetAssemblies().First(o => o.GetName().Name == asParts[0]);
            return oAssembly.GetManifestResourceStream(asParts[1]);
        }
    }

    public class StartupEventArgs : EventArgs
    {
        internal StartupEventArgs(IDictionary<string, string> oInitParams)
        {
            InitParams = oInitParams;
        }

        public IDictionary<string, string> InitParams { get; private set; }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        internal ApplicationUnhandledExceptionEventArgs(Exception oException)
        {
            ExceptionObject = oException;
        }

        public Exception ExceptionObject { get; private set; }

        public bool Handled { get; set; }
    }

    public class ResourceDictionary
    {
        private readonly Dictionary<object, object> m_oItems = new Dictionary<object, object>();

        public void Add(object oKey, object oValue)
        {
            m_oItems.Add(oKey, oValue);
        }

        public object this[object oKey]
        {
            get
            {
                object oValue;
                m_oItems.TryGetValue(oKey, out oValue);
                return oValue;
            }
        }
    }

    public class DependencyObject
    {
        private static readonly Dispatcher m_oDispatcher = new Dispatcher();

        public Dispatcher Dispatcher
        {
            get { return m_oDispatcher; }
        }
    }

    public class Deployment : DependencyObject
    {
        public static Deployment Current { get; } = new Deployment();
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public class UIElement : DependencyObject
    {
        public event EventHandler<RoutedEventArgs> GotFocus;

        public event EventHandler<RoutedEventArgs> LostFocus;

        public event EventHandler<Input.MouseEventArgs> MouseEnter;

        public event EventHandler<Input.MouseEventArgs> MouseLeave;

        public event EventHandler<Input.MouseButtonEventArgs> MouseLeftButtonUp;

        internal void RaiseGotFocus()
        {
            GotFocus?.Invoke(this, new RoutedEventArgs());
        }

        internal void RaiseLostFocus()
        {
            LostFocus?.Invoke(this, new RoutedEventArgs());
        }

        internal void RaiseMouseEnter()
        {
            MouseEnter?.Invoke(this, new Input.MouseEventArgs());
        }

        internal void RaiseMouseLeave()
        {
            MouseLeave?.Invoke(this, new Input.MouseEventArgs());
        }

        internal void RaiseMouseLeftButtonUp()
        {
            MouseLeftButtonUp?.Invoke(this, new Input.MouseButtonEventArgs());
        }
    }

    public class FrameworkElement : UIElement
    {
        // The elements of the XAML inside this one, and the names of a loaded component.
        internal readonly List<FrameworkElement> m_oChildren = new List<FrameworkElement>();
        internal Dictionary<string, FrameworkElement> m_oNames;

        public event EventHandler<RoutedEventArgs> Loaded;

        public string Name { get; internal set; }

        public FrameworkElement Parent { get; internal set; }

        public object DataContext { get; set; }

        public object FindName(string sName)
        {
            FrameworkElement oElement = null;
            m_oNames?.TryGetValue(sName, out oElement);
            return oElement;
        }

        /// <summary>
        /// False when this element or one that holds it is disabled.
        /// </summary>
        internal bool IsEnabledInTree
        {
            get
            {
                Controls.Control oControl = this as Controls.Control;
                return (oControl == null || oControl.IsEnabled) && (Parent == null || Parent.IsEnabledInTree);
            }
        }

        internal IEnumerable<FrameworkElement> Descendants()
        {
            return m_oChildren.Concat(m_oChildren.SelectMany(o => o.Descendants()));
        }

        internal void RaiseLoaded()
        {
            Loaded?.Invoke(this, new RoutedEventArgs());
        }
    }

    public enum MessageBoxButton
    {
        OK
    }

    public enum MessageBoxResult
    {
        OK
    }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string sText)
        {
            // This stub only prints the text, marked as a message box, and returns OK at once.
            // Silverlight instead shows a modal dialog and waits until the user closes it.
            Silverlight.Host.Print("MessageBox", sText);
            return MessageBoxResult.OK;
        }

        public static MessageBoxResult Show(string sText, string sCaption, MessageBoxButton eButton)
        {
            // The caption is only put in front of the printed text here, and OK comes back without
            // waiting. Silverlight shows the caption as the dialog's title and blocks until the
            // user presses OK.
            Silverlight.Host.Print("MessageBox", sCaption + ": " + sText);
            return MessageBoxResult.OK;
        }
    }
}
