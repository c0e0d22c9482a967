namespace StampFileCreator.StampService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Stamp", Namespace="http://schemas.datacontract.org/2004/07/StampService")]
    public partial class Stamp : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SerialNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string State { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Type { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TerminationDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountFacility { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountDispatchCenterRegion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountDispatchCenterFacility { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountFieldLinkPalmPilot { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountFieldLinkMobileLicense { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountBuilding { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountPartSourceLicense { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountAPILicense { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountSyncServiceLicense { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountFieldAccessLicense { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMultiUser { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsParts { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPurchasing { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsResourceManager { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPerformanceAndQuality { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsArchive { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReportDesigner { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPartsSource { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEquipmentTesterInterface { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSPM { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTimeClock { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBulkUpdateSearch { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsContractManagement { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEasyNet { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEasyNetPlus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEasyNetPlusDecontamination { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMorningNews { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsNotifyMe { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCustom { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsContractManagementStandAlone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsToolbeltDebug { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActiveDirectoryAuthentication { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActiveDirectoryFederatedServices { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAdditionalEquipmentSecurity { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAHAProcedure { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAlaska { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAlertsTracker { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsElvevan { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAutoPrint { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsQuaraniaWorkOrder { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSYTETO { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCapitalPlanning { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCombinedGroupReports { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDispatchCenter { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsECRI { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsECRIType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEquipmentHourlyRate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEuropeanDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEquipmentSubType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEasyNetActiveDirectory { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsExchangeParts { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsImportTool { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsInspectionTemplates { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVelrabex { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTelnoTia { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsKronos { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsIDox { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLaborDeployment { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLawsonInterface { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLicenseActivation { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLongAccountCodes { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMemorialHBOCInterface { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMemorialParts { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMemorialWorkOrderReport { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMercyHealthPartners { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMercyWorkOrderReport { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMethodist { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMilitaryTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMobileOfflineMode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsNorthsidePrinting { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPerformanceAndQualityReports { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPDARemoveTagSpaces { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPMScheduleAlign { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPopupCloseConfirm { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsProjectManagement { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPurchasingDispatchCenter { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEltarixPurchaseOrderReport { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRTLS { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsStartEndLabor { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSignature { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSistersIW { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPELNOVELFields { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTelsaVio { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsWorkOrderEstimatedTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEasyNet3 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRounds { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDataCleanupAssistant { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsGEClarify { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsGS1 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsANSUR { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsContracts2 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOneSource { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBCGroupTask { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsServiceNow { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCyberSecurity { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsWorkday { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPartsSourceLite { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PartsSourceLiteExpireDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DigitalDashboardVersion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DigitalDashboardCountLogin { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DigitalDashboardCountViewOnly { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DigitalDashboardCountDatabase { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DigitalDashboardIsNumericDashboard { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DigitalDashboardIsAimsIntegratedSecurity { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DigitalDashboardIsSqlQuery { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReportDesignerSTV { get; set; }
    }
}
