// Stand-in for the CoDIA device-integration host framework (CoDIA.Infrastructure.*): localized
// texts, logging and the framework's exceptions, as the device model uses them.
using System;
using System.Collections.Generic;

namespace CoDIA.Infrastructure.Localization
{
    /// <summary>
    /// A text from a resource set, with its key, id and default text. The resource sets are not
    /// shipped here, so the text is always the default one, formatted with the arguments.
    /// </summary>
    public class LocalizedString
    {
        public LocalizedString(string resourceSet, string key, string id, string defaultText, string description, params object[] arguments)
        {
            DefaultText = defaultText;
            Arguments = arguments ?? new object[0];
        }

        public string DefaultText { get; }
        public object[] Arguments { get; }

        public override string ToString()
        {
            return Arguments.Length == 0 ? DefaultText : string.Format(DefaultText, Arguments);
        }

        /// <summary>A plain text, such as a unit taken from an enumeration item.</summary>
        public static implicit operator LocalizedString(string text)
        {
            return new LocalizedString(null, null, null, text, null);
        }
    }
}

namespace CoDIA.Infrastructure.Logging
{
    /// <summary>The framework log: lines go to the host's output through Written.</summary>
    public static class Log
    {
        public static event Action<string, object, string> Written;

        public static void Debug(object sender, string message, params object[] details) { Write("DEBUG", sender, message, details); }
        public static void Info(object sender, string message, params object[] details) { Write("INFO", sender, message, details); }
        public static void Error(object sender, string message, params object[] details) { Write("ERROR", sender, message, details); }

        private static void Write(string level, object sender, string message, object[] details)
        {
            Written?.Invoke(level, sender, details == null || details.Length == 0 ? message : message + " " + string.Join(" ", details));
        }
    }
}
