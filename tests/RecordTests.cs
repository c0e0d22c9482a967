/*
 * Tests for looking up, saving, stamping, loading and undoing a record on the page, and for how
 * the page handles a failed service. Each test drives the page through command strings such as
 * "click", "type", "select" and "file", waits with Until or LookUp, and checks messages with
 * Expect. Whole-form Snapshot strings taken before and after filling are the baseline for later
 * comparisons. One test stops the shared service process and restarts it in a finally block, so
 * later tests still find it running.
 */
using System;
using System.IO;
using System.Windows.Controls;
using Silverlight;
using Xunit;

namespace StampFileCreator.Tests
{
    public class RecordTests : PageTest
    {
        /// <summary>
        /// Shared service process; only the offline test stops it, and it must be started again
        /// before that test returns.
        /// </summary>
        private readonly StampServiceProcess m_oService;

        public RecordTests(StampServiceProcess oService)
        {
            m_oService = oService;
        }

        /// <summary>
        /// Starts with Save enabled, fills the form and saves it; gives the form's values before
        /// and after filling.
        /// </summary>
        private (string, string) StartAndSave(string sSerialNumber, string sName)
        {
            // The first snapshot comes before Fill, so it holds the page defaults; swapping the
            // two snapshots would make the defaults comparisons in the lookup and undo tests
            // meaningless.
            Start("IsSaveEnabled=true");
            string sDefaults = Snapshot();
            Fill(sSerialNumber, sName);
            string sRecord = Snapshot();
            // The save must succeed, because both callers later read the stored record back by its
            // serial.
            Expect("[MessageBox] Record Saved: Saved successfully!", "click m_btnSave");
            return (sDefaults, sRecord);
        }

        [Fact]
        public void LookUpFillsTheWholeFormFromTheStoredRecord()
        {
            (string sDefaults, string sRecord) = StartAndSave("201", "Lookup");

            // Serial 202 was never saved, so the lookup clears the name and the whole form must
            // match the defaults snapshot.
            LookUp("202", () => Get<TextBox>("m_txtName").Text == string.Empty);
            Assert.Equal(sDefaults, Snapshot());
            LookUp("201", () => Get<TextBox>("m_txtName").Text == "Lookup");
            Assert.Equal(sRecord, Snapshot());

            Do("type m_txtName Edited", "select m_cboCustomerType FA Client");
            // The condition is never true, so this simply lets the host run for the full limit of
            // 1000, giving any reload time to happen before checking that the edit survived.
            Host.RunUntil(() => false, 1000);
            Assert.Equal("Edited", Get<TextBox>("m_txtName").Text);
            // Selecting Customer again brings the stored name "Lookup" back, while the switch to
            // FA Client left the typed name in place.
            Do("select m_cboCustomerType Customer");
            Until(() => Get<TextBox>("m_txtName").Text == "Lookup");
        }

        [Fact]
        public void SaveIsAllowedByInitParamsUserAndSerial()
        {
            // With no init parameters, Save starts disabled.
            Start("");
            Assert.False(Get<Button>("m_btnSave").IsEnabled);

            Start("IsSaveEnabled=true");
            // IsSaveEnabled alone leaves Save clickable, but the save is refused with no user
            // given.
            Expect("[MessageBox] Record Not Saved: Was not saved.", "click m_btnSave");

            Start("IsSaveEnabled=true,User=jdoe");
            Assert.False(Get<Button>("m_btnSave").IsEnabled);
            // With a user given, Save follows the serial: 999 enables it and 5 disables it.
            LookUp("999", () => Get<Button>("m_btnSave").IsEnabled);
            LookUp("5", () => !Get<Button>("m_btnSave").IsEnabled);
            // Setting the serial text directly does not update Save; the next change to another
            // control, the version or the Report Designer box, does.
            Get<TextBox>("m_txtSerialNumber").Text = "999";
            Do("select m_cboVersion 9.0");
            Assert.True(Get<Button>("m_btnSave").IsEnabled);
            Get<TextBox>("m_txtSerialNumber").Text = "5";
            Do("click m_chkReportDesigner");
            Assert.False(Get<Button>("m_btnSave").IsEnabled);
        }

        [Fact]
        public void CreateStampWritesTheRecordToTheChosenFile()
        {
            // GetTempFileName creates an empty file, so a length above zero shows the stamp was
            // written.
            string sFile = Path.GetTempFileName();
            Start("");
            Fill("401", "Stamped");
            string sRecord = Snapshot();
            Expect("[SaveFileDialog] " + sFile, "file " + sFile, "click m_btnCreateStamp");
            Until(() => new FileInfo(sFile).Length > 0);

            // Looking up unstored serial 402 clears the form, so the later match can only come
            // from the file.
            LookUp("402", () => Get<TextBox>("m_txtName").Text == string.Empty);
            Expect("[OpenFileDialog] " + sFile, "file " + sFile, "click m_btnLoad");
            Until(() => Get<TextBox>("m_txtName").Text == "Stamped");
            Assert.Equal(sRecord, Snapshot());
            // The serial comes back as 401, so the stamp file carries it.
            Assert.Equal("401", Get<TextBox>("m_txtSerialNumber").Text);
        }

        [Fact]
        public void PastedStampFillsTheFormAndUnreadableTextIsRefused()
        {
            string sFile = Path.GetTempFileName();
            Start("");
            // The condition is already true, so there is no wait here.
            LookUp("501", () => true);
            Do("type m_txtName Pasted", "file " + sFile, "click m_btnCreateStamp");
            Until(() => new FileInfo(sFile).Length > 0);

            // With stamp text pasted in the box, Load is driven with Do, not Expect, so no dialog
            // is expected, and the stamped name "Pasted" replaces the typed "Other".
            Do("type m_txtName Other", "type m_txtStamp " + File.ReadAllText(sFile), "click m_btnLoad");
            Until(() => Get<TextBox>("m_txtName").Text == "Pasted");
            Expect("[MessageBox] Error: Stamp could not be loaded.", "type m_txtStamp not a stamp", "click m_btnLoad");
        }

        [Fact]
        public void PartsSourceLiteExcludesPartsSourceAndNeedsAFutureDate()
        {
            Start("");
            Do("click m_chkPartsSourceLite");
            Assert.True(Get<DatePicker>("m_dtPartsSourceLiteExpire").IsEnabled && Get<Button>("m_btnPartsSourceLiteKey").IsEnabled);
            Expect("[MessageBox] You cannot check both PartsSource and PartsSource Lite options.", "click m_chkPartsSource");
            Assert.False(Get<CheckBox>("m_chkPartsSource").IsChecked);
            Do("click m_chkPartsSourceLite", "click m_chkPartsSource");
            Assert.False(Get<DatePicker>("m_dtPartsSourceLiteExpire").IsEnabled || Get<Button>("m_btnPartsSourceLiteKey").IsEnabled);
            Expect("[MessageBox] You cannot check both PartsSource and PartsSource Lite options.", "click m_chkPartsSourceLite");
            Assert.False(Get<CheckBox>("m_chkPartsSourceLite").IsChecked);
            Assert.True(Get<CheckBox>("m_chkPartsSource").IsChecked);

            Do("click m_chkPartsSource", "click m_chkPartsSourceLite");
            // A past date and an empty date are both refused, and no key is produced.
            Expect("[MessageBox] You must select a future date.", "type m_dtPartsSourceLiteExpire 2001-01-01", "click m_btnPartsSourceLiteKey");
            Expect("[MessageBox] You must select a future date.", "type m_dtPartsSourceLiteExpire ", "click m_btnPartsSourceLiteKey");
            Assert.Equal(string.Empty, Get<TextBox>("m_txtPartsSourceLiteKey").Text);
            Do("type m_dtPartsSourceLiteExpire " + DateTime.Today.AddYears(1).ToString("yyyy-MM-dd"), "click m_btnPartsSourceLiteKey");
            Until(() => Get<TextBox>("m_txtPartsSourceLiteKey").Text.Length > 0);
            // The key must not contain the option name as plain text.
            Assert.DoesNotContain("PartsSourceLite", Get<TextBox>("m_txtPartsSourceLiteKey").Text);
        }

        [Fact]
        public void UndoBringsBackTheStoredRecordOrTheDefaults()
        {
            (string sDefaults, string sRecord) = StartAndSave("801", "Undone");

            Do("type m_txtName Changed", "click m_chkParts", "click m_btnUndo");
            Until(() => Get<TextBox>("m_txtName").Text == "Undone");
            Assert.Equal(sRecord, Snapshot());

            // With the serial cleared, Undo falls back to the defaults rather than a stored
            // record.
            Do("type m_txtSerialNumber ", "click m_btnUndo");
            Assert.Equal(sDefaults, Snapshot());
        }

        [Fact]
        public void FailedServiceCallsShowTheErrorAndUnlockThePage()
        {
            Start("IsSaveEnabled=true");
            m_oService.Stop();
            try
            {
                // Each expected message stops at the operation name, the part that does not depend
                // on the failure's details.
                Expect("[MessageBox] Error (SaveRecord): ", "type m_txtName Offline", "click m_btnSave");
                Host.RunUntil(() => false, 1000);
                // After the failed call the page must be enabled again.
                Assert.True(m_oPage.IsEnabled);
                // Moving focus out of the serial box is what starts the record load.
                Expect("[MessageBox] Error (LoadRecord): ", "type m_txtSerialNumber 901", "focus m_txtName");
                Expect("[MessageBox] Error (LoadStamp): ", "type m_txtStamp not a stamp", "click m_btnLoad");
            }
            finally
            {
                m_oService.Start();
            }
        }
    }
}
