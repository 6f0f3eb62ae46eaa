namespace SilviA.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16" +
        ".8.1.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public Settings() {
        }
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string PinFilePath {
            get {
                return ((string)(this["PinFilePath"]));
            }
            set {
                this["PinFilePath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string RecentFileList {
            get {
                return ((string)(this["RecentFileList"]));
            }
            set {
                this["RecentFileList"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string UserSavePath {
            get {
                return ((string)(this["UserSavePath"]));
            }
            set {
                this["UserSavePath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\DefaultSpi")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string SpiFilePath {
            get {
                return ((string)(this["SpiFilePath"]));
            }
            set {
                this["SpiFilePath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string OtherFilesPath {
            get {
                return ((string)(this["OtherFilesPath"]));
            }
            set {
                this["OtherFilesPath"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\VolumeTypeDefinitions")]
        public string VolumeTypeDefinitionsPath {
            get {
                return ((string)(this["VolumeTypeDefinitionsPath"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string LicenseKey {
            get {
                return ((string)(this["LicenseKey"]));
            }
            set {
                this["LicenseKey"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string RpiFilePath {
            get {
                return ((string)(this["RpiFilePath"]));
            }
            set {
                this["RpiFilePath"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\SystemTypeDefinitions")]
        public string MachineTemplateDefinitionsFolder {
            get {
                return ((string)(this["MachineTemplateDefinitionsFolder"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string DefaultContactInformation {
            get {
                return ((string)(this["DefaultContactInformation"]));
            }
            set {
                this["DefaultContactInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public bool UseDefaultContactInformation {
            get {
                return ((bool)(this["UseDefaultContactInformation"]));
            }
            set {
                this["UseDefaultContactInformation"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public bool CallUpgrade {
            get {
                return ((bool)(this["CallUpgrade"]));
            }
            set {
                this["CallUpgrade"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string LatestSimulationBuckingInstruction {
            get {
                return ((string)(this["LatestSimulationBuckingInstruction"]));
            }
            set {
                this["LatestSimulationBuckingInstruction"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string LatestSimulationStems {
            get {
                return ((string)(this["LatestSimulationStems"]));
            }
            set {
                this["LatestSimulationStems"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public bool SimulationUseDistributionBucking {
            get {
                return ((bool)(this["SimulationUseDistributionBucking"]));
            }
            set {
                this["SimulationUseDistributionBucking"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Plugins")]
        public string PluginFolder {
            get {
                return ((string)(this["PluginFolder"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string LoggingForms {
            get {
                return ((string)(this["LoggingForms"]));
            }
            set {
                this["LoggingForms"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("04839|04855")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string Huvudkoder {
            get {
                return ((string)(this["Huvudkoder"]));
            }
            set {
                this["Huvudkoder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string DateSelectionType {
            get {
                return ((string)(this["DateSelectionType"]));
            }
            set {
                this["DateSelectionType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string StartDate {
            get {
                return ((string)(this["StartDate"]));
            }
            set {
                this["StartDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string EndDate {
            get {
                return ((string)(this["EndDate"]));
            }
            set {
                this["EndDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public bool ShowExtensions {
            get {
                return ((bool)(this["ShowExtensions"]));
            }
            set {
                this["ShowExtensions"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SWE")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string Language {
            get {
                return ((string)(this["Language"]));
            }
            set {
                this["Language"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public global::System.DateTime LicenseWarning {
            get {
                return ((global::System.DateTime)(this["LicenseWarning"]));
            }
            set {
                this["LicenseWarning"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public bool RotateMatrixes {
            get {
                return ((bool)(this["RotateMatrixes"]));
            }
            set {
                this["RotateMatrixes"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveKeyToRegistry {
            get {
                return ((bool)(this["SaveKeyToRegistry"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string SimProjs {
            get {
                return ((string)(this["SimProjs"]));
            }
            set {
                this["SimProjs"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string SimProjPath {
            get {
                return ((string)(this["SimProjPath"]));
            }
            set {
                this["SimProjPath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string CombineDroppedStems {
            get {
                return ((string)(this["CombineDroppedStems"]));
            }
            set {
                this["CombineDroppedStems"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\Schemas")]
        public string SchemasPath {
            get {
                return ((string)(this["SchemasPath"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public bool QuickAccessOpenButtonChecked {
            get {
                return ((bool)(this["QuickAccessOpenButtonChecked"]));
            }
            set {
                this["QuickAccessOpenButtonChecked"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public bool QuickAccessSaveButtonChecked {
            get {
                return ((bool)(this["QuickAccessSaveButtonChecked"]));
            }
            set {
                this["QuickAccessSaveButtonChecked"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public bool UseNewPinFileViewer {
            get {
                return ((bool)(this["UseNewPinFileViewer"]));
            }
            set {
                this["UseNewPinFileViewer"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public bool ShowImportantInfo {
            get {
                return ((bool)(this["ShowImportantInfo"]));
            }
            set {
                this["ShowImportantInfo"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public bool ValidateAfterSave {
            get {
                return ((bool)(this["ValidateAfterSave"]));
            }
            set {
                this["ValidateAfterSave"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string ConvertedFilesFolder {
            get {
                return ((string)(this["ConvertedFilesFolder"]));
            }
            set {
                this["ConvertedFilesFolder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string PinExportFolder {
            get {
                return ((string)(this["PinExportFolder"]));
            }
            set {
                this["PinExportFolder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string LastSelectedCountryCode {
            get {
                return ((string)(this["LastSelectedCountryCode"]));
            }
            set {
                this["LastSelectedCountryCode"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string SpiExportFolder {
            get {
                return ((string)(this["SpiExportFolder"]));
            }
            set {
                this["SpiExportFolder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2021.1")]
        public string ShowImportantInfoVersion {
            get {
                return ((string)(this["ShowImportantInfoVersion"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string HasShownImportantInfo {
            get {
                return ((string)(this["HasShownImportantInfo"]));
            }
            set {
                this["HasShownImportantInfo"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("V2P1")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public global::EvdaNix.StanForD.StanForD2010VersionEnum SpiExportVersion1 {
            get {
                return ((global::EvdaNix.StanForD.StanForD2010VersionEnum)(this["SpiExportVersion1"]));
            }
            set {
                this["SpiExportVersion1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("V2P1")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public global::EvdaNix.StanForD.StanForD2010VersionEnum PinExportVersion1 {
            get {
                return ((global::EvdaNix.StanForD.StanForD2010VersionEnum)(this["PinExportVersion1"]));
            }
            set {
                this["PinExportVersion1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"
          <?xml version=""1.0"" encoding=""utf-16""?>
          <KeyFigureDefinition xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns=""fagus.forest.SilviA"">
          <SpeciesKeyFigureDefinition>
          <SpecieName>Tall</SpecieName>
          <SpeciesUserID>SE1_Tall</SpeciesUserID>
          <WoodFaultDiameterLimit>150</WoodFaultDiameterLimit>
          <TimberProductCodes>010,011,020,021,030,031,040,041,050,051,060,061,070,071,080,081,090,091,200,201,220,221,260,261,270,271,280,281,282,290,291,301,311,321,390,391</TimberProductCodes>
          <WoodFaultProductCodes>100,101,130,131,150,151,180,181,439,500,509,508</WoodFaultProductCodes>
          </SpeciesKeyFigureDefinition>
          <SpeciesKeyFigureDefinition>
          <SpecieName>Gran</SpecieName>
          <SpeciesUserID>SE1_Gran</SpeciesUserID>
          <WoodFaultDiameterLimit>150</WoodFaultDiameterLimit>
          <TimberProductCodes>010,012,020,022,030,032,040,042,050,052,060,062,070,072,080,082,090,092,200,202,220,222,260,262,270,272,280,281,282,290,292,302,312,322,390,392,282</TimberProductCodes>
          <WoodFaultProductCodes>100,102,130,132,150,152,180,182,439,500,509,508</WoodFaultProductCodes>
          </SpeciesKeyFigureDefinition>
          <SpeciesKeyFigureDefinition>
          <SpecieName>Gran</SpecieName>
          <SpeciesUserID>SE1_Barkborre</SpeciesUserID>
          <WoodFaultDiameterLimit>150</WoodFaultDiameterLimit>
          <TimberProductCodes>010,012,020,022,030,032,040,042,050,052,060,062,070,072,080,082,090,092,200,202,220,222,260,262,270,272,280,281,282,290,292,302,312,322,390,392,282</TimberProductCodes>
          <WoodFaultProductCodes>100,102,130,132,150,152,180,182,439,500,509,508</WoodFaultProductCodes>
          </SpeciesKeyFigureDefinition>
          <SpeciesKeyFigureDefinition>
          <SpecieName>Björk</SpecieName>
          <SpeciesUserID>SE1_Bjork</SpeciesUserID>
          <WoodFaultDiameterLimit>150</WoodFaultDiameterLimit>
          <TimberProductCodes>010,013,014,017,023,024,034,064,260,264,273,274,280,284,290,294,355,275,278</TimberProductCodes>
          <WoodFaultProductCodes>100,103,104,105,120,130,133,134,135,439,500,509,508</WoodFaultProductCodes>
          </SpeciesKeyFigureDefinition>
          <SpeciesKeyFigureDefinition>
          <SpecieName>Övrigt löv</SpecieName>
          <SpeciesUserID>SE1_OvrLov</SpeciesUserID>
          <WoodFaultDiameterLimit>150</WoodFaultDiameterLimit>
          <TimberProductCodes>013,014,017,023,024,028,033,035,038,063,260,263,273,274,280,283,290,293,355</TimberProductCodes>
          <WoodFaultProductCodes>100,103,104,105,120,130,133,135,134,136,439,500,509,508</WoodFaultProductCodes>
          </SpeciesKeyFigureDefinition>
          <SpeciesKeyFigureDefinition>
          <SpecieName>Asp</SpecieName>
          <SpeciesUserID>SE1_Asp</SpeciesUserID>
          <WoodFaultDiameterLimit>150</WoodFaultDiameterLimit>
          <TimberProductCodes>010,015,025,028,035,038,065,260,265,270,275,280,285,290,295,355</TimberProductCodes>
          <WoodFaultProductCodes>100,103,104,105,106,130,135,185,439,500,509,508</WoodFaultProductCodes>
          </SpeciesKeyFigureDefinition>
          <SpeciesKeyFigureDefinition>
          <SpecieName>Bok</SpecieName>
          <SpeciesUserID>SE1_Bok</SpeciesUserID>
          <WoodFaultDiameterLimit>150</WoodFaultDiameterLimit>
          <TimberProductCodes/>
          <WoodFaultProductCodes/>
          </SpeciesKeyFigureDefinition>
          <SpeciesKeyFigureDefinition>
          <SpecieName>Al</SpecieName>
          <SpeciesUserID>SE1_Al</SpeciesUserID>
          <WoodFaultDiameterLimit>150</WoodFaultDiameterLimit>
          <TimberProductCodes/>
          <WoodFaultProductCodes/>
          </SpeciesKeyFigureDefinition>
          <SpeciesKeyFigureDefinition>
          <SpecieName>Ek</SpecieName>
          <SpeciesUserID>SE1_Ek</SpeciesUserID>
          <WoodFaultDiameterLimit>150</WoodFaultDiameterLimit>
          <TimberProductCodes>010,018,028,038,068,260,268,270,278,280,288,290,298</TimberProductCodes>
          <WoodFaultProductCodes>100,103,104,106,108,130,138,186,188,439,500,509,508</WoodFaultProductCodes>
          </SpeciesKeyFigureDefinition>
          <SpeciesKeyFigureDefinition>
          <SpecieName>Contorta</SpecieName>
          <SpeciesUserID>SE1_Contorta</SpeciesUserID>
          <WoodFaultDiameterLimit>150</WoodFaultDiameterLimit>
          <TimberProductCodes>010,01M,020,02M,031,03M,220,22M,260,26M,270,27M,280,28M,290,29M</TimberProductCodes>
          <WoodFaultProductCodes>100,10M,130,13M,150,15M,180,18M,439,500,509,50M</WoodFaultProductCodes>
          </SpeciesKeyFigureDefinition>
          <SpeciesKeyFigureDefinition>
          <SpecieName>Lärk</SpecieName>
          <SpeciesUserID>SE1_Lark</SpeciesUserID>
          <WoodFaultDiameterLimit>150</WoodFaultDiameterLimit>
          <TimberProductCodes/>
          <WoodFaultProductCodes/>
          </SpeciesKeyFigureDefinition>
          <SpeciesKeyFigureDefinition>
          <SpecieName>Övrigt barr</SpecieName>
          <SpeciesUserID>SE1_OvrBarr</SpeciesUserID>
          <WoodFaultDiameterLimit>150</WoodFaultDiameterLimit>
          <TimberProductCodes/>
          <WoodFaultProductCodes/>
          </SpeciesKeyFigureDefinition>
          </KeyFigureDefinition>
        ")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string KeyFigureSettings {
            get {
                return ((string)(this["KeyFigureSettings"]));
            }
            set {
                this["KeyFigureSettings"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HelpFiles\\SilviA 2021.1 SE.pdf")]
        public string InfoFileSE {
            get {
                return ((string)(this["InfoFileSE"]));
            }
            set {
                this["InfoFileSE"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HelpFiles\\SilviA 2021.1 EN.pdf")]
        public string InfoFileEN {
            get {
                return ((string)(this["InfoFileEN"]));
            }
            set {
                this["InfoFileEN"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string SelectedCoordinateFormat {
            get {
                return ((string)(this["SelectedCoordinateFormat"]));
            }
            set {
                this["SelectedCoordinateFormat"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string FdiFilePath {
            get {
                return ((string)(this["FdiFilePath"]));
            }
            set {
                this["FdiFilePath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string FdiExportFolder {
            get {
                return ((string)(this["FdiExportFolder"]));
            }
            set {
                this["FdiExportFolder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("V3P6")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public global::EvdaNix.StanForD.StanForD2010VersionEnum FdiExportVersion {
            get {
                return ((global::EvdaNix.StanForD.StanForD2010VersionEnum)(this["FdiExportVersion"]));
            }
            set {
                this["FdiExportVersion"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string FoiExportEnvPath {
            get {
                return ((string)(this["FoiExportEnvPath"]));
            }
            set {
                this["FoiExportEnvPath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string FoiExportFilesPath {
            get {
                return ((string)(this["FoiExportFilesPath"]));
            }
            set {
                this["FoiExportFilesPath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("V3P0")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public global::EvdaNix.StanForD.StanForD2010VersionEnum FoiExportVersion {
            get {
                return ((global::EvdaNix.StanForD.StanForD2010VersionEnum)(this["FoiExportVersion"]));
            }
            set {
                this["FoiExportVersion"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Env")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string FoiExportType {
            get {
                return ((string)(this["FoiExportType"]));
            }
            set {
                this["FoiExportType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string UnicumConnectionSettings {
            get {
                return ((string)(this["UnicumConnectionSettings"]));
            }
            set {
                this["UnicumConnectionSettings"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string UnicumStartdatum {
            get {
                return ((string)(this["UnicumStartdatum"]));
            }
            set {
                this["UnicumStartdatum"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public global::System.DateTime UnicumSlutdatum {
            get {
                return ((global::System.DateTime)(this["UnicumSlutdatum"]));
            }
            set {
                this["UnicumSlutdatum"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public bool AngeUnicumStartdatum {
            get {
                return ((bool)(this["AngeUnicumStartdatum"]));
            }
            set {
                this["AngeUnicumStartdatum"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public bool AngeUnicumSlutdatum {
            get {
                return ((bool)(this["AngeUnicumSlutdatum"]));
            }
            set {
                this["AngeUnicumSlutdatum"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string SelectedUnicumkoppling {
            get {
                return ((string)(this["SelectedUnicumkoppling"]));
            }
            set {
                this["SelectedUnicumkoppling"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SilviA")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string ProductUid {
            get {
                return ((string)(this["ProductUid"]));
            }
            set {
                this["ProductUid"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("V3P6")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public global::EvdaNix.StanForD.StanForD2010VersionEnum SelectedStanForDVersion {
            get {
                return ((global::EvdaNix.StanForD.StanForD2010VersionEnum)(this["SelectedStanForDVersion"]));
            }
            set {
                this["SelectedStanForDVersion"] = value;
            }
        }
    }
}
