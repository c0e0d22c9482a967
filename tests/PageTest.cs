using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Silverlight;
using StampFileCreator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StampFileCreator.Tests
{
    /// <summary>
    /// The StampService stand-in's program, on the address of ServiceReferences.ClientConfig.
    /// </summary>
    public sealed class StampServiceProcess : IDisposable
    {
        private Process m_oProcess;

        public StampServiceProcess()
        {
            Start();
        }

        public void Start()
        {
            string sProgram = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StampService.exe");
            ProcessStartInfo oStart = new ProcessStartInfo("mono", "\"" + sProgram + "\"");
            oStart.UseShellExecute = false;
            oStart.RedirectStandardOutput = true;
            m_oProcess = Process.Start(oStart);
            Assert.StartsWith("StampService listening", m_oProcess.StandardOutput.ReadLine());
        }

        public void Stop()
        {
            m_oProcess.Kill();
            m_oProcess.WaitForExit();
        }

        public void Dispose()
        {
            Stop();
        }
    }

    [CollectionDefinition("Host")]
    public class HostCollection : ICollectionFixture<StampServiceProcess>
    {
    }

    /// <summary>
    /// Starts App and MainPage as the host does and drives them with the host's typed commands.
    /// </summary>
    [Collection("Host")]
    public abstract class PageTest
    {
        private static readonly StringWriter m_oOutput = new StringWriter();
        private static readonly TextWriter m_oWriter = TextWriter.Synchronized(m_oOutput);

        static PageTest()
        {
            Console.SetOut(m_oWriter);
        }

        protected MainPage m_oPage;

        /// <summary>
        /// Starts the program and waits for the version list.
        /// </summary>
        protected void Start(string sInitParams)
        {
            m_oPage = (MainPage)Host.Start(typeof(App).Assembly, sInitParams).RootVisual;
            Until(() => Get<ComboBox>("m_cboVersion").Items.Count > 0);
        }

        protected static T Get<T>(string sName) where T : FrameworkElement
        {
            return (T)Host.Find(sName);
        }

        protected static void Do(params string[] asCommands)
        {
            foreach (string sCommand in asCommands)
            {
                Assert.True(Host.Execute(sCommand));
            }
        }

        protected static void Until(Func<bool> oCondition)
        {
            Assert.True(Host.RunUntil(oCondition, 30000), Printed);
        }

        /// <summary>
        /// Carries out the commands and waits until sPrinted is printed.
        /// </summary>
        protected static void Expect(string sPrinted, params string[] asCommands)
        {
            lock (m_oWriter)
            {
                m_oOutput.GetStringBuilder().Clear();
            }
            Do(asCommands);
            Until(() => Printed.Contains(sPrinted));
        }

        protected static string Printed
        {
            get
            {
                lock (m_oWriter)
                {
                    return m_oOutput.ToString();
                }
            }
        }

        private FieldInfo[] Controls
        {
            get { return typeof(MainPage).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(o => typeof(Control).IsAssignableFrom(o.FieldType)).ToArray(); }
        }

        /// <summary>
        /// Gives every field of the record a value other than its default, through typed commands.
        /// </summary>
        protected void Fill(string sSerialNumber, string sName)
        {
            Do("type m_txtSerialNumber " + sSerialNumber, "focus m_txtName");
            Until(() => m_oPage.IsEnabled && Get<TextBox>("m_txtName").Text == string.Empty);
            int iCount = 10;
            foreach (FieldInfo oField in Controls)
            {
                // PartsSource excludes PartsSource Lite; Field Link Laptop and Field Access are not in the record.
                if (oField.FieldType == typeof(CheckBox) && oField.Name != "m_chkPartsSource" && oField.Name != "m_chkFieldLinkLaptop" && oField.Name != "m_chkFieldAccess")
                {
                    Do("click " + oField.Name);
                }
                else if (oField.Name.StartsWith("m_txtCount") || oField.Name.StartsWith("m_txtDigitalDashboard"))
                {
                    Do("type " + oField.Name + " " + iCount++);
                }
            }
            Do("type m_txtName " + sName, "type m_txtState OH", "click m_radMultiUser", "select m_cboVersion 9.5",
               "select m_cboDigitalDashboardVersion 9.0", "type m_dtTermination 2031-05-06", "type m_dtPartsSourceLiteExpire 2032-07-08");
        }

        /// <summary>
        /// The values of the form but the serial number and the generated key.
        /// </summary>
        protected string Snapshot()
        {
            StringBuilder oText = new StringBuilder();
            foreach (FieldInfo oField in Controls.Where(o => o.Name != "m_txtSerialNumber" && o.Name != "m_txtPartsSourceLiteKey"))
            {
                object oControl = oField.GetValue(m_oPage);
                object oValue = (oControl as TextBox)?.Text ?? (oControl as ToggleButton)?.IsChecked ?? (oControl as ComboBox)?.SelectedItem ?? (oControl as DatePicker)?.SelectedDate;
                oText.AppendLine(oField.Name + "=" + oValue);
            }
            return oText.ToString();
        }

        /// <summary>
        /// Types a serial number and leaves the box; waits until the lookup has filled the form.
        /// </summary>
        protected void LookUp(string sSerialNumber, Func<bool> oFilled)
        {
            Do("type m_txtSerialNumber " + sSerialNumber, "focus m_txtName");
            Until(() => oFilled() && m_oPage.IsEnabled);
        }
    }
}
