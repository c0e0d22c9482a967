// Part of the Silverlight stand-in: the mouse, focus, colour, browser and resource types that
// StampFileCreator uses.
using System.IO;

namespace System.Windows.Input
{
    public class MouseEventArgs : RoutedEventArgs
    {
    }

    public class MouseButtonEventArgs : MouseEventArgs
    {
    }

    public static class FocusManager
    {
        internal static Controls.Control m_oFocused;

        public static object GetFocusedElement()
        {
            return m_oFocused;
        }
    }
}

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A, R, G, B;

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }

        public override string ToString()
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B);
        }
    }

    public static class Colors
    {
        public static Color Blue
        {
            get { return Color.FromArgb(255, 0, 0, 255); }
        }

        public static Color Orange
        {
            get { return Color.FromArgb(255, 255, 165, 0); }
        }
    }

    public abstract class Brush : DependencyObject
    {
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color oColor)
        {
            Color = oColor;
        }

        public Color Color { get; private set; }

        public override string ToString()
        {
            return Color.ToString();
        }
    }
}

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlElement Plugin { get; } = new HtmlElement();

        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlElement
    {
        /// <summary>
        /// Does nothing here, whereas Silverlight's HtmlElement.Focus gives the element focus in
        /// the browser page.
        /// </summary>
        public void Focus()
        {
        }
    }

    public class HtmlWindow
    {
        /// <summary>
        /// There is no page to run the script: the host prints it.
        /// </summary>
        public object Eval(string sCode)
        {
            Silverlight.Host.Print("Eval", sCode);
            // Always null here, whereas Silverlight's Eval returns the script's result.
            return null;
        }
    }
}

namespace System.Windows.Resources
{
    public class StreamResourceInfo
    {
        internal StreamResourceInfo(Stream oStream)
        {
            Stream = oStream;
        }

        public Stream Stream { get; private set; }
    }
}
