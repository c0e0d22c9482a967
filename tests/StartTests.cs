/*
 * Checks the page as first shown: version choices, default field values, initial focus and the
 * version label. It also covers how the version label reacts and opens the change log, how the
 * count boxes filter typed text, and how an unhandled error is passed to the hosting page while
 * the program keeps running.
 */
using System;
using System.IO;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Xunit;

namespace StampFileCreator.Tests
{
    public class StartTests : PageTest
    {
        [Fact]
        public void StartShowsVersionsAndTheDefaultForm()
        {
            Start("IsSaveEnabled=true");

            Assert.Equal(new object[] { "9.0", "9.5", "10.0", "10.1" }, Get<ComboBox>("m_cboVersion").Items);
            Assert.Equal("10.1", Get<ComboBox>("m_cboVersion").SelectedItem);
            Assert.Equal("10.1", Get<ComboBox>("m_cboDigitalDashboardVersion").SelectedItem);
            Assert.Equal("Customer", Get<ComboBox>("m_cboCustomerType").SelectedItem);
            Assert.Equal("9999", Get<TextBox>("m_txtCountBuilding").Text);
            Assert.Equal("0", Get<TextBox>("m_txtCountFacility").Text);
            Assert.Equal(new DateTime(2049, 12, 31), Get<DatePicker>("m_dtTermination").SelectedDate);
            Assert.Equal(new DateTime(2019, 12, 31), Get<DatePicker>("m_dtPartsSourceLiteExpire").SelectedDate);
            Assert.True(Get<RadioButton>("m_radSingleUser").IsChecked);
            Assert.False(Get<RadioButton>("m_radMultiUser").IsChecked);
            // The label shows the assembly version of App.
            Assert.Equal(typeof(App).Assembly.GetName().Version.ToString(), Get<Label>("m_lblVersion").Content);
            Assert.Same(Get<TextBox>("m_txtSerialNumber"), FocusManager.GetFocusedElement());
        }

        [Fact]
        public void VersionLabelOpensTheChangeLog()
        {
            Start("");

            Do("enter m_lblVersion");
            Assert.Equal(Colors.Orange, ((SolidColorBrush)Get<Label>("m_lblVersion").Foreground).Color);
            // Clicking resets the hover colour to blue as the change log window opens.
            Expect("[ChildWindow] Change Log", "click m_lblVersion");
            Assert.Equal(Colors.Blue, ((SolidColorBrush)Get<Label>("m_lblVersion").Foreground).Color);
            Assert.StartsWith("StampFileCreator change log", Get<TextBox>("Content").Text);

            Do("click OKButton");
            // Get gives null once the window is closed.
            Assert.Null(Get<Button>("OKButton"));
            Do("enter m_lblVersion", "leave m_lblVersion");
            // Entering and leaving the label ends on blue.
            Assert.Equal(Colors.Blue, ((SolidColorBrush)Get<Label>("m_lblVersion").Foreground).Color);
        }

        [Fact]
        public void CountBoxesKeepNumbersOnlyAndFocusSelectsAll()
        {
            Start("");

            Do("type m_txtCountFacility 12x", "type m_txtCountAPILicense 15", "focus m_txtCountBuilding");
            // "12x" is refused as a whole, so the box keeps its old "0" rather than the digits
            // "12".
            Assert.Equal("0", Get<TextBox>("m_txtCountFacility").Text);
            Assert.Equal("15", Get<TextBox>("m_txtCountAPILicense").Text);
            // Focusing a count box selects all of its text.
            Assert.Equal("9999", Get<TextBox>("m_txtCountBuilding").SelectedText);
        }

        [Fact]
        public void UnhandledErrorIsReportedToThePageAndTheProgramGoesOn()
        {
            string sFile = Path.GetTempFileName();
            // Deleting the fresh temp file gives a path that surely does not exist, so loading it
            // throws.
            File.Delete(sFile);
            Start("");

            Expect("[Eval] throw new Error(\"Unhandled Error in Silverlight Application Could not find file", "file " + sFile, "click m_btnLoad");

            // The page still filters input after the error.
            Do("type m_txtCountFacility x", "focus m_txtName");
            Assert.Equal("0", Get<TextBox>("m_txtCountFacility").Text);
        }
    }
}
