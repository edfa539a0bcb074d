/*
 * Declares a contract for checking license keys and producing a machine key, and an enum of log
 * entry severities: message, warning and error.
 */
using Pelreria.VisualInstaller.Utilities.StructuredException;
using System.Security.Cryptography;
using System.Windows;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using Pelreria.Base.MVVM.Helper;
using Pelreria.Base.UI.Controls;

namespace Pelreria.VisualInstaller.Utilities
{
    public interface ILicenseValidator
    {
        bool IsKeyValid(string key);

        string GetMachineKey();
    }

    public enum LogType
    {
        Message,
        Warning,
        Error
    }
}
