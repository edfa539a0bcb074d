namespace Pelreria.VisualInstaller.Data.Configuration {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evnonex.com/BootstrapperConfiguration.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("Evnonex.Wix.Bootstrapper", Namespace="http://www.evnonex.com/BootstrapperConfiguration.xsd", IsNullable=false)]
    public class EvnonexWixBootstrapper : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string licenseField;
        
        private UI uIField;
        
        private InstallMetrics installMetricsField;
        
        public string License {
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
                this.RaisePropertyChanged("License");
            }
        }
        
        public UI UI {
            get {
                return this.uIField;
            }
            set {
                this.uIField = value;
                this.RaisePropertyChanged("UI");
            }
        }
        
        public InstallMetrics InstallMetrics {
            get {
                return this.installMetricsField;
            }
            set {
                this.installMetricsField = value;
                this.RaisePropertyChanged("InstallMetrics");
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
    public class UI : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TransitionEnumType transitionField;
        
        private string cultureField;
        
        private string defaultSystemCultureField;
        
        private string themeColorField;
        
        private string themeBaseField;
        
        private string accentColorField;
        
        private string accentContrastColorField;
        
        private Pages pagesField;
        
        public TransitionEnumType Transition {
            get {
                return this.transitionField;
            }
            set {
                this.transitionField = value;
                this.RaisePropertyChanged("Transition");
            }
        }
        
        public string Culture {
            get {
                return this.cultureField;
            }
            set {
                this.cultureField = value;
                this.RaisePropertyChanged("Culture");
            }
        }
        
        public string DefaultSystemCulture {
            get {
                return this.defaultSystemCultureField;
            }
            set {
                this.defaultSystemCultureField = value;
                this.RaisePropertyChanged("DefaultSystemCulture");
            }
        }
        
        public string ThemeColor {
            get {
                return this.themeColorField;
            }
            set {
                this.themeColorField = value;
                this.RaisePropertyChanged("ThemeColor");
            }
        }
        
        public string ThemeBase {
            get {
                return this.themeBaseField;
            }
            set {
                this.themeBaseField = value;
                this.RaisePropertyChanged("ThemeBase");
            }
        }
        
        public string AccentColor {
            get {
                return this.accentColorField;
            }
            set {
                this.accentColorField = value;
                this.RaisePropertyChanged("AccentColor");
            }
        }
        
        public string AccentContrastColor {
            get {
                return this.accentContrastColorField;
            }
            set {
                this.accentContrastColorField = value;
                this.RaisePropertyChanged("AccentContrastColor");
            }
        }
        
        public Pages Pages {
            get {
                return this.pagesField;
            }
            set {
                this.pagesField = value;
                this.RaisePropertyChanged("Pages");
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
    public class Pages : object, System.ComponentModel.INotifyPropertyChanged {
        
        private InstallWelcome installWelcomeField;
        
        private LayoutWelcome layoutWelcomeField;
        
        private LicenseValidation licenseValidationField;
        
        private SqlServerConnection sqlServerConnectionField;
        
        private PathSelection pathSelectionField;
        
        private Finish finishField;
        
        public InstallWelcome InstallWelcome {
            get {
                return this.installWelcomeField;
            }
            set {
                this.installWelcomeField = value;
                this.RaisePropertyChanged("InstallWelcome");
            }
        }
        
        public LayoutWelcome LayoutWelcome {
            get {
                return this.layoutWelcomeField;
            }
            set {
                this.layoutWelcomeField = value;
                this.RaisePropertyChanged("LayoutWelcome");
            }
        }
        
        public LicenseValidation LicenseValidation {
            get {
                return this.licenseValidationField;
            }
            set {
                this.licenseValidationField = value;
                this.RaisePropertyChanged("LicenseValidation");
            }
        }
        
        public SqlServerConnection SqlServerConnection {
            get {
                return this.sqlServerConnectionField;
            }
            set {
                this.sqlServerConnectionField = value;
                this.RaisePropertyChanged("SqlServerConnection");
            }
        }
        
        public PathSelection PathSelection {
            get {
                return this.pathSelectionField;
            }
            set {
                this.pathSelectionField = value;
                this.RaisePropertyChanged("PathSelection");
            }
        }
        
        public Finish Finish {
            get {
                return this.finishField;
            }
            set {
                this.finishField = value;
                this.RaisePropertyChanged("Finish");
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
    public class InstallMetrics : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool showSendMetricsField;
        
        private bool sendMetricsDefaultField;
        
        private bool testModeOnField;
        
        private string appSecretField;
        
        public bool ShowSendMetrics {
            get {
                return this.showSendMetricsField;
            }
            set {
                this.showSendMetricsField = value;
                this.RaisePropertyChanged("ShowSendMetrics");
            }
        }
        
        public bool SendMetricsDefault {
            get {
                return this.sendMetricsDefaultField;
            }
            set {
                this.sendMetricsDefaultField = value;
                this.RaisePropertyChanged("SendMetricsDefault");
            }
        }
        
        public bool TestModeOn {
            get {
                return this.testModeOnField;
            }
            set {
                this.testModeOnField = value;
                this.RaisePropertyChanged("TestModeOn");
            }
        }
        
        public string AppSecret {
            get {
                return this.appSecretField;
            }
            set {
                this.appSecretField = value;
                this.RaisePropertyChanged("AppSecret");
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
    public class SingleFolderValidationType : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evnonex.com/BootstrapperConfiguration.xsd")]
    public enum TransitionEnumType {
        
        LeftSlide,
        
        RightSlide,
    }
}
