/*
 * Shows a child window that fills its Content element with the changelog text packaged in the
 * assembly, and closes with a true result when OK is clicked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.IO;

namespace StampFileCreator
{
    public partial class ChangeLog : ChildWindow
    {
        public ChangeLog()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the ChildWindow.
            this.DialogResult = true;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The "assembly;component/path" URI finds the file packaged as a resource in the
            // StampFileCreator assembly.
            StreamResourceInfo sr = Application.GetResourceStream(new Uri("StampFileCreator;component/Assets/changelog.txt", UriKind.Relative));
            using (TextReader tr = new StreamReader(sr.Stream))
            {
                string str = tr.ReadToEnd();
                this.Content.Text = str;
            }

        }
    }
}
