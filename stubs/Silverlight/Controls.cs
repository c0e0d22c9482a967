// Part of the Silverlight stand-in: the controls that StampFileCreator's pages use. They draw
// nothing; they keep their state and raise their events.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public bool IsEnabled { get; set; } = true;

        public Brush Foreground { get; set; }

        /// <summary>
        /// Moves the focus here, raising LostFocus on the element that had it and then GotFocus.
        /// A disabled control takes no focus.
        /// </summary>
        public bool Focus()
        {
            if (!IsEnabledInTree)
            {
                return false;
            }
            Control oOld = Input.FocusManager.m_oFocused;
            if (oOld != this)
            {
                Input.FocusManager.m_oFocused = this;
                oOld?.RaiseLostFocus();
                RaiseGotFocus();
            }
            return true;
        }
    }

    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    public class UserControl : Control
    {
    }

    public class ChildWindow : ContentControl
    {
        internal static readonly List<ChildWindow> m_oOpen = new List<ChildWindow>();
        private bool? m_bDialogResult;

        public string Title { get; set; }

        /// <summary>
        /// Setting it closes the window.
        /// </summary>
        public bool? DialogResult
        {
            get { return m_bDialogResult; }
            set
            {
                m_bDialogResult = value;
                m_oOpen.Remove(this);
            }
        }

        public void Show()
        {
            if (!m_oOpen.Contains(this))
            {
                m_bDialogResult = null;
                m_oOpen.Add(this);
                // Showing the window here only prints its title. Silverlight draws the window
                // modally over the page. In both, Show returns before a DialogResult is set.
                Silverlight.Host.Print("ChildWindow", Title);
                RaiseLoaded();
            }
        }
    }

    public class Panel : FrameworkElement
    {
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }
    }

    public class TextBox : Control
    {
        private string m_sText = string.Empty;

        public string Text
        {
            get { return m_sText; }
            set
            {
                m_sText = value;
                SelectedText = string.Empty;
            }
        }

        public string SelectedText { get; private set; } = string.Empty;

        public bool IsReadOnly { get; set; }

        public void SelectAll()
        {
            SelectedText = m_sText;
        }
    }

    public class ButtonBase : ContentControl
    {
        public event EventHandler<RoutedEventArgs> Click;

        internal void RaiseClick()
        {
            Click?.Invoke(this, new RoutedEventArgs());
        }
    }

    public class Button : ButtonBase
    {
    }

    public class ToggleButton : ButtonBase
    {
        private bool? m_bIsChecked = false;

        public bool? IsChecked
        {
            get { return m_bIsChecked; }
            set
            {
                m_bIsChecked = value;
                if (value == true)
                {
                    OnChecked();
                }
            }
        }

        protected virtual void OnChecked()
        {
        }
    }

    public class CheckBox : ToggleButton
    {
    }

    public class RadioButton : ToggleButton
    {
        public string GroupName { get; set; }

        /// <summary>
        /// The other buttons of the group, in the same tree, are unchecked.
        /// </summary>
        protected override void OnChecked()
        {
            FrameworkElement oRoot = this;
            while (oRoot.Parent != null)
            {
                oRoot = oRoot.Parent;
            }
            foreach (RadioButton oButton in oRoot.Descendants().OfType<RadioButton>())
            {
                if (oButton != this && oButton.GroupName == GroupName)
                {
                    oButton.IsChecked = false;
                }
            }
        }
    }

    public sealed class ItemCollection : Collection<object>
    {
    }

    public class ComboBox : Control
    {
        private IEnumerable m_oItemsSource;
        private int m_iSelectedIndex = -1;

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public ItemCollection Items { get; } = new ItemCollection();

        /// <summary>
        /// The items become those of the source, and nothing is selected.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get { return m_oItemsSource; }
            set
            {
                m_oItemsSource = value;
                SelectedIndex = -1;
                Items.Clear();
                foreach (object oItem in value ?? new object[0])
                {
                    Items.Add(oItem);
                }
            }
        }

        public int SelectedIndex
        {
            get { return m_iSelectedIndex; }
            set
            {
                if (value != m_iSelectedIndex)
                {
                    m_iSelectedIndex = value;
                    SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
                }
            }
        }

        /// <summary>
        /// An item that is not in the list selects nothing.
        /// </summary>
        public object SelectedItem
        {
            get { return m_iSelectedIndex < 0 ? null : Items[m_iSelectedIndex]; }
            set { SelectedIndex = Items.IndexOf(value); }
        }

        public object SelectedValue
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }
    }

    public class SelectionChangedEventArgs : RoutedEventArgs
    {
    }

    public class DatePicker : Control
    {
        public DateTime? SelectedDate { get; set; }
    }

    public class Label : ContentControl
    {
    }

    /// <summary>
    /// The host's "file" command answers the dialog; with no answer queued it is cancelled.
    /// </summary>
    public class SaveFileDialog
    {
        private string m_sFile;

        public string DefaultFileName { get; set; }

        public string DefaultExt { get; set; }

        public string Filter { get; set; }

        public bool? ShowDialog()
        {
            // The path comes from an answer queued by the host, not from a dialog the user fills
            // in. This stub also lacks Silverlight's check that a file dialog is opened only from
            // user-initiated code; Silverlight throws a SecurityException otherwise.
            m_sFile = Silverlight.Host.AnswerFileDialog("SaveFileDialog");
            return m_sFile != null;
        }

        public Stream OpenFile()
        {
            return System.IO.File.Create(m_sFile);
        }
    }

    public class OpenFileDialog
    {
        public FileInfo File { get; private set; }

        public bool? ShowDialog()
        {
            // As in SaveFileDialog, the host's queued answer stands in for the user's choice.
            // Silverlight's check that the call comes from user-initiated code is missing here
            // too.
            string sFile = Silverlight.Host.AnswerFileDialog("OpenFileDialog");
            File = sFile == null ? null : new FileInfo(sFile);
            return sFile != null;
        }
    }
}
