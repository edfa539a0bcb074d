namespace Pelreria.VisualInstaller.Data.Configuration {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evnonex.com/BootstrapperConfiguration.xsd")]
    public class FolderValidationType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SingleFolderValidationType installDirField;
        
        private SingleFolderValidationType dataDirField;
        
        private SingleFolderValidationType backupDirField;
        
        private SingleFolderValidationType logDirField;
        
        private SingleFolderValidationType tempDirField;
        
        public SingleFolderValidationType InstallDir {
            get {
                return this.installDirField;
            }
            set {
                this.installDirField = value;
                this.RaisePropertyChanged("InstallDir");
            }
        }
        
        public SingleFolderValidationType DataDir {
            get {
                return this.dataDirField;
            }
            set {
                this.dataDirField = value;
                this.RaisePropertyChanged("DataDir");
            }
        }
        
        public SingleFolderValidationType BackupDir {
            get {
                return this.backupDirField;
            }
            set {
                this.backupDirField = value;
                this.RaisePropertyChanged("BackupDir");
            }
        }
        
        public SingleFolderValidationType LogDir {
            get {
                return this.logDirField;
            }
            set {
                this.logDirField = value;
                this.RaisePropertyChanged("LogDir");
            }
        }
        
        public SingleFolderValidationType TempDir {
            get {
                return this.tempDirField;
            }
            set {
                this.tempDirField = value;
                this.RaisePropertyChanged("TempDir");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evnonex.com/BootstrapperConfiguration.xsd")]
    public class UiSequence : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object updateAvailableField;
        
        private object installWelcomeField;
        
        private object layoutWelcomeField;
        
        private object helpField;
        
        private object newerVersionInstalledField;
        
        private object maintenanceWelcomeField;
        
        private object systemValidationField;
        
        private object sqlServerConnectionField;
        
        private object licenseValidationField;
        
        private object pathSelectionField;
        
        private object progressField;
        
        private object finishField;
        
        private object finishErrorField;
        
        public object UpdateAvailable {
            get {
                return this.updateAvailableField;
            }
            set {
                this.updateAvailableField = value;
                this.RaisePropertyChanged("UpdateAvailable");
            }
        }
        
        public object InstallWelcome {
            get {
                return this.installWelcomeField;
            }
            set {
                this.installWelcomeField = value;
                this.RaisePropertyChanged("InstallWelcome");
            }
        }
        
        public object LayoutWelcome {
            get {
                return this.layoutWelcomeField;
            }
            set {
                this.layoutWelcomeField = value;
                this.RaisePropertyChanged("LayoutWelcome");
            }
        }
        
        public object Help {
            get {
                return this.helpField;
            }
            set {
                this.helpField = value;
                this.RaisePropertyChanged("Help");
            }
        }
        
        public object NewerVersionInstalled {
            get {
                return this.newerVersionInstalledField;
            }
            set {
                this.newerVersionInstalledField = value;
                this.RaisePropertyChanged("NewerVersionInstalled");
            }
        }
        
        public object MaintenanceWelcome {
            get {
                return this.maintenanceWelcomeField;
            }
            set {
                this.maintenanceWelcomeField = value;
                this.RaisePropertyChanged("MaintenanceWelcome");
            }
        }
        
        public object SystemValidation {
            get {
                return this.systemValidationField;
            }
            set {
                this.systemValidationField = value;
                this.RaisePropertyChanged("SystemValidation");
            }
        }
        
        public object SqlServerConnection {
            get {
                return this.sqlServerConnectionField;
            }
            set {
                this.sqlServerConnectionField = value;
                this.RaisePropertyChanged("SqlServerConnection");
            }
        }
        
        public object LicenseValidation {
            get {
                return this.licenseValidationField;
            }
            set {
                this.licenseValidationField = value;
                this.RaisePropertyChanged("LicenseValidation");
            }
        }
        
        public object PathSelection {
            get {
                return this.pathSelectionField;
            }
            set {
                this.pathSelectionField = value;
                this.RaisePropertyChanged("PathSelection");
            }
        }
        
        public object Progress {
            get {
                return this.progressField;
            }
            set {
                this.progressField = value;
                this.RaisePropertyChanged("Progress");
            }
        }
        
        public object Finish {
            get {
                return this.finishField;
            }
            set {
                this.finishField = value;
                this.RaisePropertyChanged("Finish");
            }
        }
        
        public object FinishError {
            get {
                return this.finishErrorField;
            }
            set {
                this.finishErrorField = value;
                this.RaisePropertyChanged("FinishError");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evnonex.com/BootstrapperConfiguration.xsd")]
    public class PathSelection : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool showInstallDirSelectionField;
        
        private string installDirVariableField;
        
        private bool showDataDirSelectionField;
        
        private string dataDirVariableField;
        
        private bool showBackupDirSelectionField;
        
        private string backupDirVariableField;
        
        private bool showLogDirSelectionField;
        
        private string logDirVariableField;
        
        private bool showTempDirSelectionField;
        
        private string tempDirVariableField;
        
        public bool ShowInstallDirSelection {
            get {
                return this.showInstallDirSelectionField;
            }
            set {
                this.showInstallDirSelectionField = value;
                this.RaisePropertyChanged("ShowInstallDirSelection");
            }
        }
        
        public string InstallDirVariable {
            get {
                return this.installDirVariableField;
            }
            set {
                this.installDirVariableField = value;
                this.RaisePropertyChanged("InstallDirVariable");
            }
        }
        
        public bool ShowDataDirSelection {
            get {
                return this.showDataDirSelectionField;
            }
            set {
                this.showDataDirSelectionField = value;
                this.RaisePropertyChanged("ShowDataDirSelection");
            }
        }
        
        public string DataDirVariable {
            get {
                return this.dataDirVariableField;
            }
            set {
                this.dataDirVariableField = value;
                this.RaisePropertyChanged("DataDirVariable");
            }
        }
        
        public bool ShowBackupDirSelection {
            get {
                return this.showBackupDirSelectionField;
            }
            set {
                this.showBackupDirSelectionField = value;
                this.RaisePropertyChanged("ShowBackupDirSelection");
            }
        }
        
        public string BackupDirVariable {
            get {
                return this.backupDirVariableField;
            }
            set {
                this.backupDirVariableField = value;
                this.RaisePropertyChanged("BackupDirVariable");
            }
        }
        
        public bool ShowLogDirSelection {
            get {
                return this.showLogDirSelectionField;
            }
            set {
                this.showLogDirSelectionField = value;
                this.RaisePropertyChanged("ShowLogDirSelection");
            }
        }
        
        public string LogDirVariable {
            get {
                return this.logDirVariableField;
            }
            set {
                this.logDirVariableField = value;
                this.RaisePropertyChanged("LogDirVariable");
            }
        }
        
        public bool ShowTempDirSelection {
            get {
                return this.showTempDirSelectionField;
            }
            set {
                this.showTempDirSelectionField = value;
                this.RaisePropertyChanged("ShowTempDirSelection");
            }
        }
        
        public string TempDirVariable {
            get {
                return this.tempDirVariableField;
            }
            set {
                this.tempDirVariableField = value;
                this.RaisePropertyChanged("TempDirVariable");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evnonex.com/BootstrapperConfiguration.xsd")]
    public class LicenseValidation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string licenseStringVariableField;
        
        private bool showMachineKeyField;
        
        private bool showMachineKeyFieldSpecified;
        
        private uint inputMaskSectionLengthField;
        
        private bool inputMaskSectionLengthFieldSpecified;
        
        private uint inputMaskSectionNoField;
        
        private bool inputMaskSectionNoFieldSpecified;
        
        private bool upperCaseField;
        
        private string licenseAssemblyField;
        
        private string licenseClassWithNamespaceField;
        
        public string LicenseStringVariable {
            get {
                return this.licenseStringVariableField;
            }
            set {
                this.licenseStringVariableField = value;
                this.RaisePropertyChanged("LicenseStringVariable");
            }
        }
        
        public bool ShowMachineKey {
            get {
                return this.showMachineKeyField;
            }
            set {
                this.showMachineKeyField = value;
                this.RaisePropertyChanged("ShowMachineKey");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowMachineKeySpecified {
            get {
                return this.showMachineKeyFieldSpecified;
            }
            set {
                this.showMachineKeyFieldSpecified = value;
                this.RaisePropertyChanged("ShowMachineKeySpecified");
            }
        }
        
        public uint InputMaskSectionLength {
            get {
                return this.inputMaskSectionLengthField;
            }
            set {
                this.inputMaskSectionLengthField = value;
                this.RaisePropertyChanged("InputMaskSectionLength");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InputMaskSectionLengthSpecified {
            get {
                return this.inputMaskSectionLengthFieldSpecified;
            }
            set {
                this.inputMaskSectionLengthFieldSpecified = value;
                this.RaisePropertyChanged("InputMaskSectionLengthSpecified");
            }
        }
        
        public uint InputMaskSectionNo {
            get {
                return this.inputMaskSectionNoField;
            }
            set {
                this.inputMaskSectionNoField = value;
                this.RaisePropertyChanged("InputMaskSectionNo");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InputMaskSectionNoSpecified {
            get {
                return this.inputMaskSectionNoFieldSpecified;
            }
            set {
                this.inputMaskSectionNoFieldSpecified = value;
                this.RaisePropertyChanged("InputMaskSectionNoSpecified");
            }
        }
        
        public bool UpperCase {
            get {
                return this.upperCaseField;
            }
            set {
                this.upperCaseField = value;
                this.RaisePropertyChanged("UpperCase");
            }
        }
        
        public string LicenseAssembly {
            get {
                return this.licenseAssemblyField;
            }
            set {
                this.licenseAssemblyField = value;
                this.RaisePropertyChanged("LicenseAssembly");
            }
        }
        
        public string LicenseClassWithNamespace {
            get {
                return this.licenseClassWithNamespaceField;
            }
            set {
                this.licenseClassWithNamespaceField = value;
                this.RaisePropertyChanged("LicenseClassWithNamespace");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evnonex.com/BootstrapperConfiguration.xsd")]
    public class SqlServerConnection : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool queryDatabaseField;
        
        private bool createDatabaseField;
        
        private bool useOleDbField;
        
        private bool useOleDbFieldSpecified;
        
        private string oleDbProviderField;
        
        private string connectionStringVariableField;
        
        private string serverNameVariableField;
        
        private string instanceNameVariableField;
        
        private string integratedSecurityVariableField;
        
        private string userNameVariableField;
        
        private string passwordVariableField;
        
        private string databaseNameVariableField;
        
        public bool QueryDatabase {
            get {
                return this.queryDatabaseField;
            }
            set {
                this.queryDatabaseField = value;
                this.RaisePropertyChanged("QueryDatabase");
            }
        }
        
        public bool CreateDatabase {
            get {
                return this.createDatabaseField;
            }
            set {
                this.createDatabaseField = value;
                this.RaisePropertyChanged("CreateDatabase");
            }
        }
        
        public bool UseOleDb {
            get {
                return this.useOleDbField;
            }
            set {
                this.useOleDbField = value;
                this.RaisePropertyChanged("UseOleDb");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseOleDbSpecified {
            get {
                return this.useOleDbFieldSpecified;
            }
            set {
                this.useOleDbFieldSpecified = value;
                this.RaisePropertyChanged("UseOleDbSpecified");
            }
        }
        
        public string OleDbProvider {
            get {
                return this.oleDbProviderField;
            }
            set {
                this.oleDbProviderField = value;
                this.RaisePropertyChanged("OleDbProvider");
            }
        }
        
        public string ConnectionStringVariable {
            get {
                return this.connectionStringVariableField;
            }
            set {
                this.connectionStringVariableField = value;
                this.RaisePropertyChanged("ConnectionStringVariable");
            }
        }
        
        public string ServerNameVariable {
            get {
                return this.serverNameVariableField;
            }
            set {
                this.serverNameVariableField = value;
                this.RaisePropertyChanged("ServerNameVariable");
            }
        }
        
        public string InstanceNameVariable {
            get {
                return this.instanceNameVariableField;
            }
            set {
                this.instanceNameVariableField = value;
                this.RaisePropertyChanged("InstanceNameVariable");
            }
        }
        
        public string IntegratedSecurityVariable {
            get {
                return this.integratedSecurityVariableField;
            }
            set {
                this.integratedSecurityVariableField = value;
                this.RaisePropertyChanged("IntegratedSecurityVariable");
            }
        }
        
        public string UserNameVariable {
            get {
                return this.userNameVariableField;
            }
            set {
                this.userNameVariableField = value;
                this.RaisePropertyChanged("UserNameVariable");
            }
        }
        
        public string PasswordVariable {
            get {
                return this.passwordVariableField;
            }
            set {
                this.passwordVariableField = value;
                this.RaisePropertyChanged("PasswordVariable");
            }
        }
        
        public string DatabaseNameVariable {
            get {
                return this.databaseNameVariableField;
            }
            set {
                this.databaseNameVariableField = value;
                this.RaisePropertyChanged("DatabaseNameVariable");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evnonex.com/BootstrapperConfiguration.xsd")]
    public class Finish : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool showLaunchProductField;
        
        private bool launchProductEnabledField;
        
        private string launchCommandField;
        
        public bool ShowLaunchProduct {
            get {
                return this.showLaunchProductField;
            }
            set {
                this.showLaunchProductField = value;
                this.RaisePropertyChanged("ShowLaunchProduct");
            }
        }
        
        public bool LaunchProductEnabled {
            get {
                return this.launchProductEnabledField;
            }
            set {
                this.launchProductEnabledField = value;
                this.RaisePropertyChanged("LaunchProductEnabled");
            }
        }
        
        public string LaunchCommand {
            get {
                return this.launchCommandField;
            }
            set {
                this.launchCommandField = value;
                this.RaisePropertyChanged("LaunchCommand");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evnonex.com/BootstrapperConfiguration.xsd")]
    public class LayoutWelcome : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool showLicenseInfoField;
        
        public bool ShowLicenseInfo {
            get {
                return this.showLicenseInfoField;
            }
            set {
                this.showLicenseInfoField = value;
                this.RaisePropertyChanged("ShowLicenseInfo");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evnonex.com/BootstrapperConfiguration.xsd")]
    public class InstallWelcome : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool showInstallDirSelectionField;
        
        private bool showLicenseInfoField;
        
        private string installDirVariableField;
        
        public bool ShowInstallDirSelection {
            get {
                return this.showInstallDirSelectionField;
            }
            set {
                this.showInstallDirSelectionField = value;
                this.RaisePropertyChanged("ShowInstallDirSelection");
            }
        }
        
        public bool ShowLicenseInfo {
            get {
                return this.showLicenseInfoField;
            }
            set {
                this.showLicenseInfoField = value;
                this.RaisePropertyChanged("ShowLicenseInfo");
            }
        }
        
        public string InstallDirVariable {
            get {
                return this.installDirVariableField;
            }
            set {
                this.installDirVariableField = value;
                this.RaisePropertyChanged("InstallDirVariable");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
