using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

// The managed host of the Burn engine creates the setup UI from this attribute.
[assembly: BootstrapperApplication(typeof(Pelreria.VisualInstaller.BootstrapperApplication))]
