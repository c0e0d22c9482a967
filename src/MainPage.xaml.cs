/*
 * Drives one form for editing a customer record and turning it into a stamp file. Every server
 * operation goes through one asynchronous service client. OnLoaded wires the client's completion
 * events and requests the version list. Button and focus handlers then call GetCustomer,
 * SaveCustomer, LoadCustomer or CreateStampFile, which start service calls, and the matching
 * completion handlers feed the results back through LoadUI or the save dialog. MapCustomerModel
 * and LoadUI are mirror images that copy between the controls and a Stamp object, while DefaultUI
 * resets the controls. Record loads and saves lock the page by disabling it until their completion
 * handler enables it again.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Windows.Input;
using System.Windows.Media;

using StampFileCreator.StampService;

namespace StampFileCreator
{
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// Holds the serial number text as it was the last time the serial box lost focus with a
        /// changed value. Because it starts empty, leaving the box empty at first does not trigger
        /// a load.
        /// </summary>
        private string m_sLastSerialNumber = string.Empty;

        /// <summary>
        /// One client instance serves every call, so the completion handlers attached in OnLoaded
        /// receive the results of all requests made from this page.
        /// </summary>
        StampServiceClient m_oStampService = new StampServiceClient();
        /// <summary>
        /// Kept as a field because the file picked in CreateStampFile is only written later, in
        /// OnSaveStampCompleted, through this same dialog. The file written is whichever one the
        /// dialog holds when the result arrives.
        /// </summary>
        SaveFileDialog m_oSaveFileDialog = new SaveFileDialog();
        /// <summary>
        /// Used by LoadCustomer when the stamp text box is empty. Its selected file is read right
        /// after ShowDialog returns.
        /// </summary>
        OpenFileDialog m_oOpenFileDialog = new OpenFileDialog();
        /// <summary>
        /// Shown when the version label is clicked.
        /// </summary>
        ChangeLog m_oChangeLog = new ChangeLog();

        /// <summary>
        /// Only the dialog defaults are set here. Service event wiring and the first data request
        /// happen in OnLoaded.
        /// </summary>
        public MainPage()
        {
            InitializeComponent();

            // Configure save file dialog
            m_oSaveFileDialog.DefaultFileName = "stamp.fil";
            // DefaultFileName above already ends in this extension, so accepting the suggested
            // name keeps it.
            m_oSaveFileDialog.DefaultExt = "fil";
            // The filter text follows the "label | pattern" form, so the dialog lists only files
            // ending in .fil.
            m_oSaveFileDialog.Filter = "AIMS Stamp Files | *.fil";
        }

        /// <summary>
        /// The handler subscriptions must come before GetVersionsAsync, so that the version result
        /// cannot be raised before OnGetVersionsCompleted is attached.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            m_oStampService.GetVersionsCompleted += OnGetVersionsCompleted;
            m_oStampService.LoadRecordCompleted += OnLoadRecordCompleted;
            m_oStampService.SaveRecordCompleted += OnSaveRecordCompleted;
            m_oStampService.LoadStampCompleted += OnLoadStampCompleted;
            m_oStampService.SaveStampCompleted += OnSaveStampCompleted;
            m_oStampService.EncryptKeyCompleted += OnEncryptKeyCompleted;

            m_oStampService.GetVersionsAsync();

            // If this changes the index, OnSelectionChangedCustomerType fires. GetCustomer then
            // returns without a request as long as the serial number box is still empty.
            m_cboCustomerType.SelectedIndex = 0;

            // DefaultUI runs before the versions arrive, so its version selections see whatever
            // items the combo boxes hold at this moment. OnGetVersionsCompleted selects the last
            // version again once the list is in.
            DefaultUI();

            string sFullVersion;
            Assembly assembly = Assembly.GetExecutingAssembly();
            string sFullName = assembly.FullName;
            // FullName has the form "Name, Version=a.b.c.d, Culture=..., PublicKeyToken=...", so
            // element 1 of the comma split is " Version=a.b.c.d".
            sFullVersion = sFullName.Split(new char[] { ',' })[1];
            // Splitting on "=" keeps only "a.b.c.d" for the label.
            sFullVersion = sFullVersion.Split(new char[] { '=' })[1];

            // Gives the hosting plug-in element browser focus, so that the later Focus call on the
            // serial number box can receive keystrokes.
            HtmlPage.Plugin.Focus();

            // Deferred through the dispatcher, so the label text and the focus change are applied
            // after the current loaded handling finishes.
            Action action = () =>
                            {
                                m_lblVersion.Content = sFullVersion;
                                m_txtSerialNumber.Focus();
                            };
            this.Dispatcher.BeginInvoke(action);
        }

        /// <summary>
        /// Hover highlight for the version label, which opens the change log when clicked. The
        /// three mouse handlers switch it between orange and blue.
        /// </summary>
        private void OnMouseEnterVersion(object sender, MouseEventArgs e)
        {
            m_lblVersion.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Orange);
        }

        private void OnMouseLeaveVersion(object sender, MouseEventArgs e)
        {
            m_lblVersion.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Blue);
        }

        /// <summary>
        /// Restores the resting colour before opening the change log.
        /// </summary>
        private void OnMouseLeftButtonUpVersion(object sender, MouseButtonEventArgs e)
        {
            m_lblVersion.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Blue);
            m_oChangeLog.Show();
        }

        /// <summary>
        /// Every customer type except "FA Client" reloads the record for the current serial number.
        /// With that type, the fields keep their values. A null selection casts to null, which
        /// differs from "FA Client", so GetCustomer still runs.
        /// </summary>
        private void OnSelectionChangedCustomerType(object sender, SelectionChangedEventArgs e)
        {
            if ((string)m_cboCustomerType.SelectedItem != "FA Client")
            {
                GetCustomer();
            }
        }

        /// <summary>
        /// Only a real change triggers a load, so tabbing through the box without editing does not
        /// refetch the record and overwrite other edits.
        /// </summary>
        private void OnLostFocusSerialNumber(object sender, RoutedEventArgs e)
        {
            // If serial number has changed
            if (m_sLastSerialNumber != m_txtSerialNumber.Text)
            {
                // Stored before the call, so a failed load is not repeated on the next focus loss
                // unless the text changes again.
                m_sLastSerialNumber = m_txtSerialNumber.Text;
                GetCustomer();
            }
        }

        /// <summary>
        /// This handler and the version selection handler below both only recompute the Save button
        /// state and run the version step. Neither changes any field value.
        /// </summary>
        private void OClickedReportDesigner(object sender, RoutedEventArgs e)
        {
            RefreshUI();
        }

        private void OnSelectionChangedVersion(object sender, SelectionChangedEventArgs e)
        {
            RefreshUI();
        }

        /// <summary>
        /// Shared got-focus handler. The sender is cast to TextBox, so it must only be attached to
        /// text boxes; otherwise the cast yields null and SelectAll throws.
        /// </summary>
        private void OnFocusSelectAll(object sender, RoutedEventArgs e)
        {
            TextBox oControl = sender as TextBox;

            oControl.SelectAll();
        }

        /// <summary>
        /// Lost-focus check for numeric text boxes. Text that Int32.TryParse rejects is replaced by
        /// "0", because TryParse leaves iValue at 0 on failure. For example, "abc" or "3.5" becomes
        /// "0", while " 12" stays as typed, since TryParse accepts surrounding spaces.
        /// </summary>
        private void OnLostFocusValidate(object sender, RoutedEventArgs e)
        {
            int iValue = 0;

            TextBox oControl = sender as TextBox;

            if (!Int32.TryParse(oControl.Text, out iValue))
            {
                oControl.Text = iValue.ToString();
            }
        }

        /// <summary>
        /// The Save, Load and Create Stamp button handlers only forward to the worker methods,
        /// which hold all the checks.
        /// </summary>
        private void OnSave(object sender, RoutedEventArgs e)
        {
            SaveCustomer();
        }

        private void OnLoad(object sender, RoutedEventArgs e)
        {
            LoadCustomer();
        }

        private void OnCreateStamp(object sender, RoutedEventArgs e)
        {
            CreateStampFile();
        }

        /// <summary>
        /// Undo discards unsaved edits. With a serial number it fetches the stored record again;
        /// otherwise it returns every field to its defaults.
        /// </summary>
        private void OnUndo(object sender, RoutedEventArgs e)
        {
            if (m_txtSerialNumber.Text != string.Empty)
            {
                GetCustomer();
            }
            else
            {
                DefaultUI();
            }
        }

        /// <summary>
        /// View encrypted part source lite license key.
        /// </summary>
        private void OnPartsSourceLiteGenerateKey(object sender, RoutedEventArgs e)
        {
            DateTime dtCurrentDate = System.DateTime.Now;

            // A date earlier than the current moment is rejected. A date later today still passes,
            // because the comparison includes the time of day. No date at all is rejected too.
            if (!m_dtPartsSourceLiteExpire.SelectedDate.HasValue || m_dtPartsSourceLiteExpire.SelectedDate.Value.CompareTo(dtCurrentDate) < 0)
            {
                MessageBox.Show("You must select a future date.");
                // Focus goes back to the date picker so the date can be corrected straight away.
                m_dtPartsSourceLiteExpire.Focus();
            }
            else
            {
                // Builds "serial|feature tag|date" from the raw serial text and the picked date.
                // The date part uses the current culture's default DateTime format, so the same
                // day can produce different text on different machines. For serial "42", the
                // string starts with "42|".
                string sEncrypt = string.Format("{0}|{1}|{2}", m_txtSerialNumber.Text, "PartsSourceLite", m_dtPartsSourceLiteExpire.SelectedDate.Value);
                // The key comes back in OnEncryptKeyCompleted, which fills the key text box;
                // nothing here waits for it.
                m_oStampService.EncryptKeyAsync(sEncrypt);
            }
        }

        /// <summary>
        /// Returns the named application resource as text, or an empty string when it is absent, so
        /// callers can compare it or call ToUpper without null checks.
        /// </summary>
        private string GetParameter(string sParameter)
        {
            if (Application.Current.Resources[sParameter] != null)
            {
                return (Application.Current.Resources[sParameter]).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        private void RefreshUI()
        {
            // Save is allowed only when this resource is exactly "true". The comparison is
            // case-sensitive, so "True" keeps Save disabled.
            if (GetParameter("IsSaveEnabled") == "true")
            {
                // For one particular user name, compared case-insensitively by upper-casing, Save
                // is further limited to a single serial number text. Every other user gets Save
                // whenever the resource allows it.
                if (GetParameter("User").ToUpper() == "JDOE")
                {
                    // This is an exact text match, so " 999" or "0999" does not count.
                    if (m_txtSerialNumber.Text == "999")
                    {
                        m_btnSave.IsEnabled = true; ;
                    }
                    else
                    {
                        m_btnSave.IsEnabled = false; ;
                    }
                }
                else
                {
                    m_btnSave.IsEnabled = true; 
                }
            }
            else
            {
                m_btnSave.IsEnabled = false; 
            }

            ProcessVersion();
        }

        private void ProcessVersion()
        {
            if (m_cboVersion.SelectedItem != null)
            {
                string sCompare = (string)m_cboVersion.SelectedItem;
            }
          
        }

        private void DisableControl(Control oControl, bool bDisable)
        {
            if (bDisable)
            {
                if (oControl.GetType() == typeof(CheckBox))
                {
                    CheckBox oCheckBox = oControl as CheckBox;
                    oCheckBox.IsChecked = false;
                }
                oControl.IsEnabled = false;
            }
            else
            {
                oControl.IsEnabled = true;
            }
        }

        /// <summary>
        /// Shared click handler for both parts options. The box that was just clicked is the one
        /// turned back off, so the earlier choice wins. For example, with the lite option already
        /// on, checking the full option shows the message and unchecks the full option, leaving the
        /// lite controls as they were.
        /// </summary>
        private void OnClickedPartsSource(object sender, RoutedEventArgs e)
        {
            // Do not allow parts source and parts source lite to be on at same time.
            if (m_chkPartsSource.IsChecked.Value && m_chkPartsSourceLite.IsChecked.Value)
            {
                MessageBox.Show("You cannot check both PartsSource and PartsSource Lite options.");

                if (sender == m_chkPartsSource)
                {

                    m_chkPartsSource.IsChecked = false;
                }
                else
                {
                    m_chkPartsSourceLite.IsChecked = false ;

                }
                
            }
            else if (m_chkPartsSourceLite.IsChecked.Value)
            {
                // Without a conflict, the expiry date and key button follow the lite option alone,
                // whichever box was clicked.
                m_dtPartsSourceLiteExpire.IsEnabled = true;
                m_btnPartsSourceLiteKey.IsEnabled = true;
            }
            else
            {
                m_dtPartsSourceLiteExpire.IsEnabled = false;
                m_btnPartsSourceLiteKey.IsEnabled = false;
            }

        }

        /// <summary>
        /// Initialize the UI controls with default values.
        /// </summary>
        private void DefaultUI()
        {
            // The serial number and customer type are left untouched, so RefreshUI at the end
            // still sees the serial number that was typed.
            m_txtName.Text = string.Empty;
            m_txtState.Text = string.Empty;
            // Selects the last version in the list. With no items yet this index is -1, which
            // leaves nothing selected.
            m_cboVersion.SelectedIndex = m_cboVersion.Items.Count - 1;
            // This default matches the fallback MapCustomerModel sends when no termination date is
            // picked.
            m_dtTermination.SelectedDate = new DateTime(2049, 12, 31);
            m_txtCountFacility.Text = "0";
            // The building count starts at this non-zero value, unlike the other counts, which
            // start at zero.
            m_txtCountBuilding.Text = "9999";
            m_txtCountDispatchCenterRegion.Text = "0";
            m_txtCountDispatchCenterFacility.Text = "0";
            m_txtCountFieldLinkPalmPilot.Text = "0";
            m_txtCountFieldLinkMobileLicense.Text = "0";
            m_txtCountPartSourceLicense.Text = "0";
            m_txtCountAPILicense.Text = "0";
            m_txtCountSyncServiceLicense.Text = "0";
            m_txtCountFieldAccessLicense.Text = "0";

            // Aims Components
            m_radSingleUser.IsChecked = true;
            m_radMultiUser.IsChecked = false;
            m_chkParts.IsChecked = false;
            m_chkPurchasing.IsChecked = false;
            m_chkResourceManager.IsChecked = false;
            m_chkPerformanceAndQuality.IsChecked = false;
            m_chkArchive.IsChecked = false;
            m_chkReportDesigner.IsChecked = false;
            m_chkPartsSource.IsChecked = false;
            m_chkEquipmentTesterInterface.IsChecked = false;
            m_chkSPM.IsChecked = false;
            m_chkTimeClock.IsChecked = false;
            m_chkBulkUpdateSearch.IsChecked = false;
            m_chkContractManagement.IsChecked = false;
            m_chkEasyNet.IsChecked = false;
            m_chkEasyNetPlus.IsChecked = false;
            m_chkEasyNetPlusDecontamination.IsChecked = false;
            m_chkMorningNews.IsChecked = false;
            m_chkNotifyMe.IsChecked = false;
            m_chkFieldLinkLaptop.IsChecked = false;
            m_chkCustom.IsChecked = false;
            m_chkContractManagementStandAlone.IsChecked = false;
            m_chkFieldAccess.IsChecked = false;
            m_chkToolbeltDebug.IsChecked = false;
            m_chkActiveDirectoryAuthentication.IsChecked = false;
            m_chkActiveDirectoryFederatedServices.IsChecked = false;
            m_chkAdditionalEquipmentSecurity.IsChecked = false;
            m_chkAHAProcedure.IsChecked = false;
            m_chkAlaska.IsChecked = false;
            m_chkAlertsTracker.IsChecked = false;
            m_chkElvevan.IsChecked = false;
            m_chkQuaraniaWorkOrder.IsChecked = false;
            m_chkSYTETO.IsChecked = false;
            m_chkCapitalPlanning.IsChecked = false;
            m_chkCombinedGroupReports.IsChecked = false;
            m_chkDispatchCenter.IsChecked = false;
            m_chkECRI.IsChecked = false;
            m_chkECRIType.IsChecked = false;
            m_chkEquipmentHourlyRate.IsChecked = false;
            m_chkEuropeanDate.IsChecked = false;
            m_chkEquipmentSubType.IsChecked = false;
            m_chkEasyNetActiveDirectory.IsChecked = false;
            m_chkEasyNet3.IsChecked = false;
            m_chkExchangeParts.IsChecked = false;
            m_chkImportTool.IsChecked = false;
            m_chkInspectionTemplates.IsChecked = false;
            m_chkVelrabex.IsChecked = false;
            m_chkTelnoTia.IsChecked = false;
            m_chkKronos.IsChecked = false;
            m_chkIDox.IsChecked = false;
            m_chkLaborDeployment.IsChecked = false;
            m_chkLawsonInterface.IsChecked = false;
            m_chkLicenseActivation.IsChecked = false;
            m_chkLongAccountCodes.IsChecked = false;
            m_chkMemorialHBOCInterface.IsChecked = false;
            m_chkMemorialParts.IsChecked = false;
            m_chkMemorialWorkOrderReport.IsChecked = false;
            m_chkMercyHealthPartners.IsChecked = false;
            m_chkMercyWorkOrderReport.IsChecked = false;
            m_chkMethodist.IsChecked = false;
            m_chkMilitaryTime.IsChecked = false;
            m_chkNorthsidePrinting.IsChecked = false;
            m_chkPerformanceAndQualityReports.IsChecked = false;
            m_chkPDARemoveTagSpaces.IsChecked = false;
            m_chkPMScheduleAlignment.IsChecked = false;
            m_chkPopupCloseConfirm.IsChecked = false;
            m_chkProjectManagement.IsChecked = false;
            m_chkPurchasingDispatchCenter.IsChecked = false;
            m_chkEltarixPurchasOrderReport.IsChecked = false;
            m_chkRTLS.IsChecked = false;
            m_chkStartEndLabor.IsChecked = false;
            m_chkSistersIW.IsChecked = false;
            m_chkPELNOVELFields.IsChecked = false;
            m_chkTelsaVio.IsChecked = false;
            m_chkWorkOrderEstimatedTime.IsChecked = false;
            m_chkRounds.IsChecked = false;
            m_chkDataCleanupAssistant.IsChecked = false;
            m_chkGEClarify.IsChecked = false;
            m_chkGS1.IsChecked = false;
            m_chkANSUR.IsChecked = false;
            m_chkContracts2.IsChecked = false;
            m_chkOneSource.IsChecked = false;
            m_chkBCGroupTask.IsChecked = false;
            m_chkServiceNow.IsChecked = false;
            m_chkCyberSecurity.IsChecked = false;
            m_chkWorkDay.IsChecked = false;
            m_chkPartsSourceLite.IsChecked = false;
            // This is the same default expiry that LoadUI and MapCustomerModel use when the lite
            // option is off or no date is picked.
            m_dtPartsSourceLiteExpire.SelectedDate = new DateTime(2019, 12, 31);
            // The key is cleared because it was built from the previous serial number and date.
            m_txtPartsSourceLiteKey.Text = "";

            // Digital Dashboard
            m_cboDigitalDashboardVersion.SelectedIndex = m_cboDigitalDashboardVersion.Items.Count - 1;
            // As with the main version, the dashboard version line above picks the last item, or
            // nothing while the list is empty. The dashboard counts start at zero.
            m_txtDigitalDashboardCountLogin.Text = "0";
            m_txtDigitalDashboardViewOnlyLogin.Text = "0";
            m_txtDigitalDashboardCountDatabase.Text = "0";
            m_chkDigitalDashboardIsNumericDashboard.IsChecked = false;
            m_chkDigitalDashboardIsAimsIntegratedSecurity.IsChecked = false;
            m_chkDigitalDashboardIsSqlQuery.IsChecked = false;
            m_chkRDViewsOnly.IsChecked = false;

            
        

            // Enable/Disable anything
            RefreshUI();
        }

        /// <summary>
        /// Requests the stored record for the serial number and customer type; the result arrives
        /// in OnLoadRecordCompleted. An empty box does nothing. Text that is not a number parses to
        /// 0 and requests serial 0, and a negative number makes no request.
        /// </summary>
        private void GetCustomer()
        {
            int iSerialNumber;

            if (m_txtSerialNumber.Text != string.Empty)
            {
                iSerialNumber = 0;
                Int32.TryParse(m_txtSerialNumber.Text, out iSerialNumber);

                // A missing selection casts to null, which is not string.Empty, so it passes this
                // check.
                if (iSerialNumber >= 0 && ((string)m_cboCustomerType.SelectedItem) != string.Empty)
                {
                    // Lock the page until we load data into the UI
                    try
                    {

                        // The lock is queued on the dispatcher rather than set directly, and
                        // OnLoadRecordCompleted queues the matching unlock.
                        this.Dispatcher.BeginInvoke(() =>
                        {
                            this.IsEnabled = false;
                        });

                        m_oStampService.LoadRecordAsync(iSerialNumber, (string)m_cboCustomerType.SelectedItem);
                    }
                    catch (Exception ex)
                    {
                        // Only a synchronous failure of the call lands here. Because this unlock
                        // is queued after the lock above, the page ends up enabled again.
                        this.Dispatcher.BeginInvoke(() =>
                        {
                            this.IsEnabled = true;
                        });

                        MessageBox.Show(ex.Message);
                        // A second box shows the inner exception's message when there is one.
                        if (ex.InnerException != null)
                        {
                            MessageBox.Show(ex.InnerException.Message);
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Sends the form as a Stamp to be stored as the customer's record; OnSaveRecordCompleted
        /// unlocks the page and reports the outcome. Unlike GetCustomer, there is no empty-text
        /// check, so an empty or non-numeric serial number is saved as 0.
        /// </summary>
        private void SaveCustomer()
        {
            int iSerialNumber;
            Stamp oStamp;

            iSerialNumber = 0;
            Int32.TryParse(m_txtSerialNumber.Text, out iSerialNumber);

            if (iSerialNumber >= 0 && ((string)m_cboCustomerType.SelectedItem) != string.Empty)
            {
                // The form is mapped before the lock is queued, while the controls still hold the
                // entered values.
                oStamp = MapCustomerModel();

                // Lock the page until we save
                this.Dispatcher.BeginInvoke(() =>
                {
                    this.IsEnabled = false;
                });

                m_oStampService.SaveRecordAsync(oStamp);
            }
        }

        /// <summary>
        /// Turns stamp text back into a record. Pasted text in the stamp box takes priority; only
        /// when that box is empty is a file picked and its whole contents sent. The decoded Stamp
        /// comes back in OnLoadStampCompleted, and this path never locks the page.
        /// </summary>
        private void LoadCustomer()
        {
            if (m_txtStamp.Text != string.Empty)
            {
                m_oStampService.LoadStampAsync(m_txtStamp.Text);
            }
            else
            {
                // ShowDialog returns false on cancel, in which case nothing is sent.
                if (m_oOpenFileDialog.ShowDialog().Value)
                {
                    // The file is read completely into a string before the reader is disposed, so
                    // the service call does not depend on the stream.
                    using (StreamReader oStreamReader = new StreamReader(m_oOpenFileDialog.File.OpenRead()))
                    {
                        m_oStampService.LoadStampAsync(oStreamReader.ReadToEnd());
                    }
                }
            }
        }

        /// <summary>
        /// Asks for the target file first and only then sends the form, so cancelling the dialog
        /// sends nothing. The encoded stamp text comes back in OnSaveStampCompleted, which writes
        /// it to the file picked here. As in SaveCustomer, non-numeric serial text goes out as 0.
        /// </summary>
        private void CreateStampFile()
        {
            int iSerialNumber = 0;
            Int32.TryParse(m_txtSerialNumber.Text, out iSerialNumber);

            if (iSerialNumber >= 0 && ((string)m_cboCustomerType.SelectedItem) != string.Empty)
            {
                try
                {
                    Stamp oStamp;

                    if (m_oSaveFileDialog.ShowDialog().Value)
                    {
                        oStamp = MapCustomerModel();
                        m_oStampService.SaveStampAsync(oStamp);
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures from showing the dialog, mapping the form or starting the
                    // call.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Copies a Stamp into every control, the mirror of MapCustomerModel. All the work is
        /// queued on the dispatcher, so control access happens on the UI thread whichever thread
        /// calls this. A stamp with a null or empty name counts as no record and resets the form to
        /// defaults instead.
        /// </summary>
        private void LoadUI(Stamp oStamp)
        {

            this.Dispatcher.BeginInvoke(delegate()
            {
                try
                {
                    if (!string.IsNullOrEmpty(oStamp.Name))
                    {
                        // Writing the serial number here does not update m_sLastSerialNumber. The
                        // next focus loss on that box therefore compares against the value last
                        // typed, not this one.
                        m_txtSerialNumber.Text = oStamp.SerialNumber.ToString();
                        m_txtName.Text = oStamp.Name;
                        m_txtState.Text = oStamp.State;

                        // If the type differs from the current selection,
                        // OnSelectionChangedCustomerType fires and, for any type but "FA Client",
                        // requests the record again.
                        m_cboCustomerType.SelectedItem = oStamp.Type;
                        m_cboVersion.SelectedValue = oStamp.Version;
                        m_dtTermination.SelectedDate = oStamp.TerminationDate;
                        m_txtCountFacility.Text = oStamp.CountFacility.ToString();
                        m_txtCountDispatchCenterRegion.Text = oStamp.CountDispatchCenterRegion.ToString();
                        m_txtCountDispatchCenterFacility.Text = oStamp.CountDispatchCenterFacility.ToString();
                        m_txtCountFieldLinkPalmPilot.Text = oStamp.CountFieldLinkPalmPilot.ToString();
                        m_txtCountFieldLinkMobileLicense.Text = oStamp.CountFieldLinkMobileLicense.ToString();
                        m_txtCountBuilding.Text = oStamp.CountBuilding.ToString();
                        m_txtCountPartSourceLicense.Text = oStamp.CountPartSourceLicense.ToString();
                        m_txtCountAPILicense.Text = oStamp.CountAPILicense.ToString();
                        m_txtCountSyncServiceLicense.Text = oStamp.CountSyncServiceLicense.ToString();
                        m_txtCountFieldAccessLicense.Text = oStamp.CountFieldAccessLicense.ToString();

                        if (oStamp.IsMultiUser)
                        {
                            m_radMultiUser.IsChecked = true;
                        }
                        else
                        {
                            m_radSingleUser.IsChecked = true;
                        }

                        m_chkParts.IsChecked = oStamp.IsParts;
                        m_chkPurchasing.IsChecked = oStamp.IsPurchasing;
                        m_chkResourceManager.IsChecked = oStamp.IsResourceManager;
                        m_chkPerformanceAndQuality.IsChecked = oStamp.IsPerformanceAndQuality;
                        m_chkArchive.IsChecked = oStamp.IsArchive;
                        m_chkReportDesigner.IsChecked = oStamp.IsReportDesigner;
                        m_chkPartsSource.IsChecked = oStamp.IsPartsSource;
                        m_chkEquipmentTesterInterface.IsChecked = oStamp.IsEquipmentTesterInterface;
                        m_chkSPM.IsChecked = oStamp.IsSPM;
                        m_chkTimeClock.IsChecked = oStamp.IsTimeClock;
                        m_chkBulkUpdateSearch.IsChecked = oStamp.IsBulkUpdateSearch;
                        m_chkContractManagement.IsChecked = oStamp.IsContractManagement;
                        m_chkEasyNet.IsChecked = oStamp.IsEasyNet;
                        m_chkEasyNetPlus.IsChecked = oStamp.IsEasyNetPlus;
                        m_chkEasyNetPlusDecontamination.IsChecked = oStamp.IsEasyNetPlusDecontamination;
                        m_chkMorningNews.IsChecked = oStamp.IsMorningNews;
                        m_chkNotifyMe.IsChecked = oStamp.IsNotifyMe;
                        m_chkCustom.IsChecked = oStamp.IsCustom;
                        m_chkContractManagementStandAlone.IsChecked = oStamp.IsContractManagementStandAlone;

                        m_chkToolbeltDebug.IsChecked = oStamp.IsToolbeltDebug;
                        m_chkActiveDirectoryAuthentication.IsChecked = oStamp.IsActiveDirectoryAuthentication;
                        m_chkActiveDirectoryFederatedServices.IsChecked = oStamp.IsActiveDirectoryFederatedServices;
                        m_chkAdditionalEquipmentSecurity.IsChecked = oStamp.IsAdditionalEquipmentSecurity;
                        m_chkAHAProcedure.IsChecked = oStamp.IsAHAProcedure;
                        m_chkAlaska.IsChecked = oStamp.IsAlaska;
                        m_chkAlertsTracker.IsChecked = oStamp.IsAlertsTracker;
                        m_chkElvevan.IsChecked = oStamp.IsElvevan;
                        m_chkQuaraniaWorkOrder.IsChecked = oStamp.IsQuaraniaWorkOrder;
                        m_chkSYTETO.IsChecked = oStamp.IsSYTETO;
                        m_chkCapitalPlanning.IsChecked = oStamp.IsCapitalPlanning;
                        m_chkCombinedGroupReports.IsChecked = oStamp.IsCombinedGroupReports;
                        m_chkDispatchCenter.IsChecked = oStamp.IsDispatchCenter;
                        m_chkECRI.IsChecked = oStamp.IsECRI;
                        m_chkECRIType.IsChecked = oStamp.IsECRIType;
                        m_chkEquipmentHourlyRate.IsChecked = oStamp.IsEquipmentHourlyRate;
                        m_chkEuropeanDate.IsChecked = oStamp.IsEuropeanDate;
                        m_chkEquipmentSubType.IsChecked = oStamp.IsEquipmentSubType;
                        m_chkEasyNetActiveDirectory.IsChecked = oStamp.IsEasyNetActiveDirectory;
                        m_chkExchangeParts.IsChecked = oStamp.IsExchangeParts;
                        m_chkImportTool.IsChecked = oStamp.IsImportTool;
                        m_chkInspectionTemplates.IsChecked = oStamp.IsInspectionTemplates;
                        m_chkVelrabex.IsChecked = oStamp.IsVelrabex;
                        m_chkTelnoTia.IsChecked = oStamp.IsTelnoTia;
                        m_chkKronos.IsChecked = oStamp.IsKronos;
                        m_chkIDox.IsChecked = oStamp.IsIDox;
                        m_chkLaborDeployment.IsChecked = oStamp.IsLaborDeployment;
                        m_chkLawsonInterface.IsChecked = oStamp.IsLawsonInterface;
                        m_chkLicenseActivation.IsChecked = oStamp.IsLicenseActivation;
                        m_chkLongAccountCodes.IsChecked = oStamp.IsLongAccountCodes;
                        m_chkMemorialHBOCInterface.IsChecked = oStamp.IsMemorialHBOCInterface;
                        m_chkMemorialParts.IsChecked = oStamp.IsMemorialParts;
                        m_chkMemorialWorkOrderReport.IsChecked = oStamp.IsMemorialWorkOrderReport;
                        m_chkMercyHealthPartners.IsChecked = oStamp.IsMercyHealthPartners;
                        m_chkMercyWorkOrderReport.IsChecked = oStamp.IsMercyWorkOrderReport;
                        m_chkMethodist.IsChecked = oStamp.IsMethodist;
                        m_chkMilitaryTime.IsChecked = oStamp.IsMilitaryTime;
                        m_chkNorthsidePrinting.IsChecked = oStamp.IsNorthsidePrinting;
                        m_chkPerformanceAndQualityReports.IsChecked = oStamp.IsPerformanceAndQualityReports;
                        m_chkPDARemoveTagSpaces.IsChecked = oStamp.IsPDARemoveTagSpaces;
                        m_chkPMScheduleAlignment.IsChecked = oStamp.IsPMScheduleAlign;
                        m_chkPopupCloseConfirm.IsChecked = oStamp.IsPopupCloseConfirm;
                        m_chkProjectManagement.IsChecked = oStamp.IsProjectManagement;
                        m_chkPurchasingDispatchCenter.IsChecked = oStamp.IsPurchasingDispatchCenter;
                        m_chkEltarixPurchasOrderReport.IsChecked = oStamp.IsEltarixPurchaseOrderReport;
                        m_chkRTLS.IsChecked = oStamp.IsRTLS;
                        m_chkStartEndLabor.IsChecked = oStamp.IsStartEndLabor;
                        m_chkSistersIW.IsChecked = oStamp.IsSistersIW;
                        m_chkPELNOVELFields.IsChecked = oStamp.IsPELNOVELFields;
                        m_chkTelsaVio.IsChecked = oStamp.IsTelsaVio;
                        m_chkWorkOrderEstimatedTime.IsChecked = oStamp.IsWorkOrderEstimatedTime;
                        m_chkEasyNet3.IsChecked = oStamp.IsEasyNet3;
                        m_chkRounds.IsChecked = oStamp.IsRounds;
                        m_chkDataCleanupAssistant.IsChecked = oStamp.IsDataCleanupAssistant;
                        m_chkGEClarify.IsChecked = oStamp.IsGEClarify;
                        m_chkGS1.IsChecked = oStamp.IsGS1;

                        m_chkANSUR.IsChecked = oStamp.IsANSUR;
                        m_chkContracts2.IsChecked = oStamp.IsContracts2;
                        m_chkOneSource.IsChecked = oStamp.IsOneSource;
                        m_chkBCGroupTask.IsChecked = oStamp.IsBCGroupTask;
                        m_chkServiceNow.IsChecked = oStamp.IsServiceNow;
                        m_chkCyberSecurity.IsChecked = oStamp.IsCyberSecurity;
                        m_chkWorkDay.IsChecked = oStamp.IsWorkday;
                        m_chkPartsSourceLite.IsChecked = oStamp.IsPartsSourceLite;
                        // The stored expiry is applied first, then replaced by the default below
                        // when the lite option is off.
                        m_dtPartsSourceLiteExpire.SelectedDate = oStamp.PartsSourceLiteExpireDate;

                        // Mirrors the enable rule in OnClickedPartsSource, because setting
                        // IsChecked from code does not raise the Click event that drives that
                        // handler.
                        if (oStamp.IsPartsSourceLite)
                        {
                            m_dtPartsSourceLiteExpire.IsEnabled = true;
                            m_btnPartsSourceLiteKey.IsEnabled = true;
                        }
                        else
                        {
                            m_dtPartsSourceLiteExpire.IsEnabled = false;
                            m_dtPartsSourceLiteExpire.SelectedDate = new DateTime(2019, 12, 31);
                            m_btnPartsSourceLiteKey.IsEnabled = false;
                        }
                        // Any previously generated key belongs to the earlier record, so it is
                        // cleared on every load.
                        m_txtPartsSourceLiteKey.Text = "";

                        //Digital Dashboard
                        m_cboDigitalDashboardVersion.SelectedValue = oStamp.DigitalDashboardVersion;
                        m_txtDigitalDashboardCountLogin.Text = oStamp.DigitalDashboardCountLogin.ToString();
                        m_txtDigitalDashboardViewOnlyLogin.Text = oStamp.DigitalDashboardCountViewOnly.ToString();
                        m_txtDigitalDashboardCountDatabase.Text = oStamp.DigitalDashboardCountDatabase.ToString();
                        m_chkDigitalDashboardIsNumericDashboard.IsChecked = oStamp.DigitalDashboardIsNumericDashboard;
                        m_chkDigitalDashboardIsAimsIntegratedSecurity.IsChecked = oStamp.DigitalDashboardIsAimsIntegratedSecurity;
                        m_chkDigitalDashboardIsSqlQuery.IsChecked = oStamp.DigitalDashboardIsSqlQuery;

                        // The views-only box maps to the IsReportDesignerSTV field, both here and
                        // in MapCustomerModel.
                        m_chkRDViewsOnly.IsChecked = oStamp.IsReportDesignerSTV;

                        // Refreshed last, so the Save state reflects the serial number just
                        // loaded.
                        RefreshUI();
                    }
                    else
                    {
                        // A nameless stamp resets the form but keeps the serial number and type
                        // already shown.
                        DefaultUI();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    if (ex.InnerException != null)
                    {
                        MessageBox.Show(ex.InnerException.Message);
                    }
                }
            });
        }

        /// <summary>
        /// Builds a new Stamp from the controls, the reverse of LoadUI. Count boxes pass through
        /// ValidateInteger, so blank or invalid entries become 0. Check boxes are read with
        /// IsChecked.Value, which requires that none is in the indeterminate state.
        /// </summary>
        private Stamp MapCustomerModel()
        {
            int iSerialNumber = 0; ;
            // Non-numeric serial text becomes 0.
            Int32.TryParse(m_txtSerialNumber.Text, out iSerialNumber);

            Stamp oStamp = new Stamp();
            oStamp.Name = m_txtName.Text;
            oStamp.SerialNumber = iSerialNumber;
            oStamp.State = m_txtState.Text;
            oStamp.Type = (string)m_cboCustomerType.SelectedItem;
            oStamp.Version = (string)m_cboVersion.SelectedItem;

            // Without a picked date, the termination date falls back to the same value DefaultUI
            // shows.
            if (m_dtTermination.SelectedDate.HasValue)
            {
                oStamp.TerminationDate = m_dtTermination.SelectedDate.Value;
            }
            else
            {
                oStamp.TerminationDate = new DateTime(2049, 12, 31);
            }

            oStamp.CountFacility = ValidateInteger(m_txtCountFacility.Text);
            oStamp.CountDispatchCenterRegion = ValidateInteger(m_txtCountDispatchCenterRegion.Text);
            oStamp.CountDispatchCenterFacility = ValidateInteger(m_txtCountDispatchCenterFacility.Text);
            oStamp.CountFieldLinkPalmPilot = ValidateInteger(m_txtCountFieldLinkPalmPilot.Text);
            oStamp.CountFieldLinkMobileLicense = ValidateInteger(m_txtCountFieldLinkMobileLicense.Text);
            oStamp.CountBuilding = ValidateInteger(m_txtCountBuilding.Text);
            oStamp.CountPartSourceLicense = ValidateInteger(m_txtCountPartSourceLicense.Text);
            oStamp.CountAPILicense = ValidateInteger(m_txtCountAPILicense.Text);
            oStamp.CountSyncServiceLicense = ValidateInteger(m_txtCountSyncServiceLicense.Text);
            oStamp.CountFieldAccessLicense = ValidateInteger(m_txtCountFieldAccessLicense.Text);

            oStamp.IsMultiUser = m_radMultiUser.IsChecked.Value;
            oStamp.IsParts = m_chkParts.IsChecked.Value;
            oStamp.IsPurchasing = m_chkPurchasing.IsChecked.Value;
            oStamp.IsResourceManager = m_chkResourceManager.IsChecked.Value;
            oStamp.IsPerformanceAndQuality = m_chkPerformanceAndQuality.IsChecked.Value;
            oStamp.IsArchive = m_chkArchive.IsChecked.Value;
            oStamp.IsReportDesigner = m_chkReportDesigner.IsChecked.Value;
            oStamp.IsPartsSource = m_chkPartsSource.IsChecked.Value;
            oStamp.IsEquipmentTesterInterface = m_chkEquipmentTesterInterface.IsChecked.Value;
            oStamp.IsSPM = m_chkSPM.IsChecked.Value;
            oStamp.IsTimeClock = m_chkTimeClock.IsChecked.Value;
            oStamp.IsBulkUpdateSearch = m_chkBulkUpdateSearch.IsChecked.Value;
            oStamp.IsContractManagement = m_chkContractManagement.IsChecked.Value;
            oStamp.IsEasyNet = m_chkEasyNet.IsChecked.Value;
            oStamp.IsEasyNetPlus = m_chkEasyNetPlus.IsChecked.Value;
            oStamp.IsEasyNetPlusDecontamination = m_chkEasyNetPlusDecontamination.IsChecked.Value;
            oStamp.IsMorningNews = m_chkMorningNews.IsChecked.Value;
            oStamp.IsNotifyMe = m_chkNotifyMe.IsChecked.Value;
            oStamp.IsCustom = m_chkCustom.IsChecked.Value;
            oStamp.IsContractManagementStandAlone = m_chkContractManagementStandAlone.IsChecked.Value;
            oStamp.IsToolbeltDebug = m_chkToolbeltDebug.IsChecked.Value;
            oStamp.IsActiveDirectoryAuthentication = m_chkActiveDirectoryAuthentication.IsChecked.Value;
            oStamp.IsActiveDirectoryFederatedServices = m_chkActiveDirectoryFederatedServices.IsChecked.Value;
            oStamp.IsAdditionalEquipmentSecurity = m_chkAdditionalEquipmentSecurity.IsChecked.Value;
            oStamp.IsAHAProcedure = m_chkAHAProcedure.IsChecked.Value;
            oStamp.IsAlaska = m_chkAlaska.IsChecked.Value;
            oStamp.IsAlertsTracker = m_chkAlertsTracker.IsChecked.Value;
            oStamp.IsElvevan = m_chkElvevan.IsChecked.Value;
            // Sent as true on every stamp; no control on the page changes it.
            oStamp.IsAutoPrint = true;
            oStamp.IsQuaraniaWorkOrder = m_chkQuaraniaWorkOrder.IsChecked.Value;
            oStamp.IsSYTETO = m_chkSYTETO.IsChecked.Value;
            oStamp.IsCapitalPlanning = m_chkCapitalPlanning.IsChecked.Value;
            oStamp.IsCombinedGroupReports = m_chkCombinedGroupReports.IsChecked.Value;
            oStamp.IsDispatchCenter = m_chkDispatchCenter.IsChecked.Value;
            oStamp.IsECRI = m_chkECRI.IsChecked.Value;
            oStamp.IsECRIType = m_chkECRIType.IsChecked.Value;
            oStamp.IsEquipmentHourlyRate = m_chkEquipmentHourlyRate.IsChecked.Value;
            oStamp.IsEuropeanDate = m_chkEuropeanDate.IsChecked.Value;
            oStamp.IsEquipmentSubType = m_chkEquipmentSubType.IsChecked.Value;
            oStamp.IsEasyNetActiveDirectory = m_chkEasyNetActiveDirectory.IsChecked.Value;
            oStamp.IsExchangeParts = m_chkExchangeParts.IsChecked.Value;
            oStamp.IsImportTool = m_chkImportTool.IsChecked.Value;
            oStamp.IsInspectionTemplates = m_chkInspectionTemplates.IsChecked.Value;
            oStamp.IsVelrabex = m_chkVelrabex.IsChecked.Value;
            oStamp.IsTelnoTia = m_chkTelnoTia.IsChecked.Value;
            oStamp.IsKronos = m_chkKronos.IsChecked.Value;
            oStamp.IsIDox = m_chkIDox.IsChecked.Value;
            oStamp.IsLaborDeployment = m_chkLaborDeployment.IsChecked.Value;
            oStamp.IsLawsonInterface = m_chkLawsonInterface.IsChecked.Value;
            oStamp.IsLicenseActivation = m_chkLicenseActivation.IsChecked.Value;
            oStamp.IsLongAccountCodes = m_chkLongAccountCodes.IsChecked.Value;
            oStamp.IsMemorialHBOCInterface = m_chkMemorialHBOCInterface.IsChecked.Value;
            oStamp.IsMemorialParts = m_chkMemorialParts.IsChecked.Value;
            oStamp.IsMemorialWorkOrderReport = m_chkMemorialWorkOrderReport.IsChecked.Value;
            oStamp.IsMercyHealthPartners = m_chkMercyHealthPartners.IsChecked.Value;
            oStamp.IsMercyWorkOrderReport = m_chkMercyWorkOrderReport.IsChecked.Value;
            oStamp.IsMethodist = m_chkMethodist.IsChecked.Value;
            oStamp.IsMilitaryTime = m_chkMilitaryTime.IsChecked.Value;
            // Fixed to true like IsAutoPrint, independent of the form.
            oStamp.IsMobileOfflineMode = true;
            oStamp.IsNorthsidePrinting = m_chkNorthsidePrinting.IsChecked.Value;
            oStamp.IsPerformanceAndQualityReports = m_chkPerformanceAndQualityReports.IsChecked.Value;
            oStamp.IsPDARemoveTagSpaces = m_chkPDARemoveTagSpaces.IsChecked.Value;
            oStamp.IsPMScheduleAlign = m_chkPMScheduleAlignment.IsChecked.Value;
            oStamp.IsPopupCloseConfirm = m_chkPopupCloseConfirm.IsChecked.Value;
            oStamp.IsProjectManagement = m_chkProjectManagement.IsChecked.Value;
            oStamp.IsPurchasingDispatchCenter = m_chkPurchasingDispatchCenter.IsChecked.Value;
            oStamp.IsEltarixPurchaseOrderReport = m_chkEltarixPurchasOrderReport.IsChecked.Value;
            oStamp.IsRTLS = m_chkRTLS.IsChecked.Value;
            oStamp.IsStartEndLabor = m_chkStartEndLabor.IsChecked.Value;
            // Also fixed to true, independent of the form.
            oStamp.IsSignature = true;
            oStamp.IsSistersIW = m_chkSistersIW.IsChecked.Value;
            oStamp.IsPELNOVELFields = m_chkPELNOVELFields.IsChecked.Value;
            oStamp.IsTelsaVio = m_chkTelsaVio.IsChecked.Value;
            oStamp.IsWorkOrderEstimatedTime = m_chkWorkOrderEstimatedTime.IsChecked.Value;
            oStamp.IsEasyNet3 = m_chkEasyNet3.IsChecked.Value;
            oStamp.IsRounds = m_chkRounds.IsChecked.Value;
            oStamp.IsDataCleanupAssistant = m_chkDataCleanupAssistant.IsChecked.Value;
            oStamp.IsGEClarify = m_chkGEClarify.IsChecked.Value;
            oStamp.IsGS1 = m_chkGS1.IsChecked.Value;
            oStamp.IsANSUR = m_chkANSUR.IsChecked.Value;
            oStamp.IsContracts2 = m_chkContracts2.IsChecked.Value;
            oStamp.IsOneSource = m_chkOneSource.IsChecked.Value;
            oStamp.IsBCGroupTask = m_chkBCGroupTask.IsChecked.Value;
            oStamp.IsServiceNow = m_chkServiceNow.IsChecked.Value;
            oStamp.IsCyberSecurity = m_chkCyberSecurity.IsChecked.Value;
            oStamp.IsWorkday = m_chkWorkDay.IsChecked.Value;
            oStamp.IsPartsSourceLite = m_chkPartsSourceLite.IsChecked.Value;
            // The expiry date is sent even when the lite option is off, using the default when no
            // date is picked.
            if (m_dtPartsSourceLiteExpire.SelectedDate.HasValue)
            {
                oStamp.PartsSourceLiteExpireDate = m_dtPartsSourceLiteExpire.SelectedDate.Value;
            }
            else
            {
                oStamp.PartsSourceLiteExpireDate = new DateTime(2019, 12, 31);
            }

            // Digital Dashboard
            oStamp.DigitalDashboardVersion = (string)m_cboDigitalDashboardVersion.SelectedItem;

            // When nothing is selected, for example before the version list arrives, the version
            // is sent as an empty string rather than null.
            if(oStamp.DigitalDashboardVersion == null)
            {
                oStamp.DigitalDashboardVersion = "";
            }
            
            oStamp.DigitalDashboardCountLogin = ValidateInteger(m_txtDigitalDashboardCountLogin.Text);
            oStamp.DigitalDashboardCountViewOnly = ValidateInteger(m_txtDigitalDashboardViewOnlyLogin.Text);
            oStamp.DigitalDashboardCountDatabase = ValidateInteger(m_txtDigitalDashboardCountDatabase.Text);
            oStamp.DigitalDashboardIsNumericDashboard = m_chkDigitalDashboardIsNumericDashboard.IsChecked.Value;
            oStamp.DigitalDashboardIsAimsIntegratedSecurity = m_chkDigitalDashboardIsAimsIntegratedSecurity.IsChecked.Value;
            oStamp.DigitalDashboardIsSqlQuery = m_chkDigitalDashboardIsSqlQuery.IsChecked.Value;

            // Report Designer
            oStamp.IsReportDesignerSTV = m_chkRDViewsOnly.IsChecked.Value;

            return oStamp;
        }

        /// <summary>
        /// Returns the parsed value, or 0 when parsing fails. For example, "12" gives 12, "" or "x"
        /// gives 0, and "3000000000" gives 0 because it overflows Int32.
        /// </summary>
        private int ValidateInteger(string sValue)
        {
            int iValue = 0;

            Int32.TryParse(sValue, out iValue);

            return iValue;
        }

        #region AimsService Events

        /// <summary>
        /// Fills both version combo boxes from the one collection the service returned and selects
        /// its last entry in each. If the call failed, reading e.Result throws with the service
        /// error as the inner exception, which is why the catch also shows the inner message.
        /// </summary>
        private void OnGetVersionsCompleted(object sender, GetVersionsCompletedEventArgs e)
        {
            Action action = () =>
            {
                try
                {
                    ObservableCollection<string> oVersions;

                    oVersions = e.Result;

                    m_cboVersion.ItemsSource = oVersions;
                    m_cboVersion.DataContext = oVersions;
                    m_cboVersion.SelectedIndex = m_cboVersion.Items.Count - 1;

                    // For Digital Dashboard
                    m_cboDigitalDashboardVersion.ItemsSource = oVersions;
                    m_cboDigitalDashboardVersion.DataContext = oVersions;
                    // Both boxes share the same collection instance, so any change to it shows in
                    // both.
                    m_cboDigitalDashboardVersion.SelectedIndex = this.m_cboDigitalDashboardVersion.Items.Count - 1;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    if (ex.InnerException != null)
                    {
                        MessageBox.Show(ex.InnerException.Message);
                    }
                }
            };
            this.Dispatcher.BeginInvoke(action);
        }

        /// <summary>
        /// The unlock is queued before the result is examined, so the page becomes usable again
        /// whether the load failed or succeeded.
        /// </summary>
        private void OnLoadRecordCompleted(object sender, LoadRecordCompletedEventArgs e)
        {
            // Unlock the page
            this.Dispatcher.BeginInvoke(() =>
            {
                this.IsEnabled = true;
            });

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Error (LoadRecord)", MessageBoxButton.OK);
            }
            else
            {
                // LoadUI queues its own dispatcher work, so it can be called here directly.
                this.LoadUI(e.Result);
            }
        }

        private void OnSaveRecordCompleted(object sender, SaveRecordCompletedEventArgs e)
        {

            // On error, the message is shown and the page is unlocked so the save can be retried.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Error (SaveRecord)", MessageBoxButton.OK);
                this.Dispatcher.BeginInvoke(() => { this.IsEnabled = true; });
            }
            else
            {
                // The unlock and the message run together on the dispatcher, so the page is
                // enabled before the message box appears.
                Action action = () =>
                                  {
                                      // Unlock the page
                                      this.IsEnabled = true;

                    try
                    {
                        // The service's boolean answer picks the message. False reports a record
                        // that was not saved, without any error.
                        if (e.Result)
                        {
                            MessageBox.Show("Saved successfully!", "Record Saved", MessageBoxButton.OK);
                        }
                        else
                        {
                            MessageBox.Show("Was not saved.", "Record Not Saved", MessageBoxButton.OK);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        if (ex.InnerException != null)
                        {
                            MessageBox.Show(ex.InnerException.Message);
                        }
                    }
                };
                this.Dispatcher.BeginInvoke(action);
            }
        }

        private void OnLoadStampCompleted(object sender, LoadStampCompletedEventArgs e)
        {
            Stamp oStamp;

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Error (LoadStamp)", MessageBoxButton.OK);
                // Returning here leaves the form as it was, with no change to the fields.
                return;
            }

            oStamp = e.Result;

            // Only an exactly empty name is rejected here. A null name passes, and LoadUI then
            // treats it as no record and resets the form.
            if (oStamp.Name != string.Empty)
            {
                this.LoadUI(e.Result);
            }
            else
            {
                MessageBox.Show("Stamp could not be loaded.", "Error", MessageBoxButton.OK);
            }
        }

        /// <summary>
        /// Writes the encoded stamp text returned by the service into the file chosen in
        /// CreateStampFile. If the call failed, reading e.Result throws and the catch shows the
        /// messages instead, leaving the file unwritten.
        /// </summary>
        private void OnSaveStampCompleted(object sender, SaveStampCompletedEventArgs e)
        {

            Action action = () =>
            {
                try
                {
                    string sStamp;

                    sStamp = e.Result;

                    // OpenFile opens the dialog's selected file for writing. Disposing the writer
                    // flushes the text and closes the stream.
                    using (StreamWriter oStreamWriter = new StreamWriter(m_oSaveFileDialog.OpenFile()))
                    {
                        oStreamWriter.Write(sStamp);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    if (ex.InnerException != null)
                    {
                        MessageBox.Show(ex.InnerException.Message);
                    }
                }
            };
            this.Dispatcher.BeginInvoke(action);
        }

        /// <summary>
        /// Display parts source lite license key.
        /// </summary>
        private void OnEncryptKeyCompleted(object sender, EncryptKeyCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Error (EncryptKey)", MessageBoxButton.OK);
            }
            else
            {
                // The returned key replaces any earlier key in the box.
                m_txtPartsSourceLiteKey.Text = e.Result;
            }
        }

        #endregion


    }
}
