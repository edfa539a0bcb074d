// Stand-in for the native WiX 3 Burn engine (it runs only on Windows inside a bundle): it keeps the
// bundle variables, formats strings with them, records the log and the calls the setup UI makes,
// and answers through IBootstrapperEngine the way BootstrapperCore's Engine class expects.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace BurnEngine
{
    public class BurnEngine : IBootstrapperEngine
    {
        private const int S_OK = 0;
        private const int E_NOTFOUND = unchecked((int)0x80070490);
        private const int E_MOREDATA = unchecked((int)0x800700EA);

        public Dictionary<string, object> Variables { get; } = new Dictionary<string, object>();

        public List<string> LogLines { get; } = new List<string>();

        /// <summary>The engine calls, such as "Detect" or "Plan Install", in their order.</summary>
        public List<string> Calls { get; } = new List<string>();

        public int PackageCount { get; set; }

        public int? ExitCode { get; private set; }

        public void Apply(IntPtr hwndParent) { Calls.Add("Apply"); }

        public void CloseSplashScreen() { Calls.Add("CloseSplashScreen"); }

        /// <summary>
        /// Only records the call; the real Burn engine runs detection and reports it back through
        /// the bootstrapper application's detect callbacks, which this stub never raises.
        /// </summary>
        public void Detect(IntPtr hwndParent) { Calls.Add("Detect"); }

        public int Elevate(IntPtr hwndParent) { Calls.Add("Elevate"); return S_OK; }

        public void Plan(LaunchAction action) { Calls.Add("Plan " + action); }

        /// <summary>
        /// Only records the exit code; the real engine ends the bundle with it.
        /// </summary>
        public void Quit(int dwExitCode) { Calls.Add("Quit"); ExitCode = dwExitCode; }

        public void Log(LogLevel level, string wzMessage) { LogLines.Add(wzMessage); }

        public void GetPackageCount(out int pcPackages) { pcPackages = PackageCount; }

        public void LaunchApprovedExe(IntPtr hwndParent, string wzApprovedExeForElevationId, string wzArguments, int dwWaitForInputIdleTimeout)
        {
            Calls.Add("LaunchApprovedExe " + wzApprovedExeForElevationId);
        }

        public void SendEmbeddedError(int dwErrorCode, string wzMessage, int dwUIHint, out int pnResult) { pnResult = 0; }

        public void SendEmbeddedProgress(int dwProgressPercentage, int dwOverallProgressPercentage, out int pnResult) { pnResult = 0; }

        public void SetDownloadSource(string wzPackageOrContainerId, string wzPayloadId, string wzUrl, string wzUser, string wzPassword)
        {
            Calls.Add("SetDownloadSource " + wzUrl);
        }

        public void SetLocalSource(string wzPackageOrContainerId, string wzPayloadId, string wzPath) { Calls.Add("SetLocalSource " + wzPath); }

        public void SetUpdate(string wzLocalSource, string wzDownloadSource, long qwValue, UpdateHashType hashType, byte[] rgbHash, int cbHash)
        {
            Calls.Add("SetUpdate " + wzDownloadSource);
        }

        public int GetVariableNumeric(string wzVariable, out long pllValue)
        {
            object value;
            pllValue = 0;
            if (!Variables.TryGetValue(wzVariable, out value))
            {
                return E_NOTFOUND;
            }
            pllValue = Convert.ToInt64(value);
            return S_OK;
        }

        public void SetVariableNumeric(string wzVariable, long llValue) { Variables[wzVariable] = llValue; }

        public int GetVariableVersion(string wzVariable, out long pqwValue)
        {
            object value;
            pqwValue = 0;
            if (!Variables.TryGetValue(wzVariable, out value))
            {
                return E_NOTFOUND;
            }
            var version = value as Version ?? new Version(value.ToString());
            pqwValue = ((long)version.Major << 48) | ((long)version.Minor << 32) | ((long)Math.Max(version.Build, 0) << 16) | (long)Math.Max(version.Revision, 0);
            return S_OK;
        }

        public void SetVariableVersion(string wzVariable, long qwValue)
        {
            Variables[wzVariable] = new Version((int)(qwValue >> 48 & 0xFFFF), (int)(qwValue >> 32 & 0xFFFF), (int)(qwValue >> 16 & 0xFFFF), (int)(qwValue & 0xFFFF));
        }

        /// <summary>
        /// Writes the value with its terminating zero into the caller's buffer; a buffer that is too
        /// small gets the needed size back and E_MOREDATA.
        /// </summary>
        public int GetVariableString(string wzVariable, IntPtr wzValue, ref int pcchValue)
        {
            object value;
            if (!Variables.TryGetValue(wzVariable, out value))
            {
                return E_NOTFOUND;
            }
            var text = Convert.ToString(value);
            if (wzValue == IntPtr.Zero || pcchValue < text.Length + 1)
            {
                pcchValue = text.Length + 1;
                return E_MOREDATA;
            }
            var chars = (text + "\0").ToCharArray();
            Marshal.Copy(chars, 0, wzValue, chars.Length);
            return S_OK;
        }

        public void SetVariableString(string wzVariable, IntPtr wzValue)
        {
            if (wzValue == IntPtr.Zero)
            {
                Variables.Remove(wzVariable);
            }
            else
            {
                Variables[wzVariable] = Marshal.PtrToStringUni(wzValue);
            }
        }

        /// <summary>Replaces each [Name] by the variable's value; unknown names become empty.</summary>
        public int FormatString(string wzIn, StringBuilder wzOut, ref int pcchOut)
        {
            // Only plain [Name] references are replaced; an escaped bracket such as [\[] from
            // EscapeString stays as it is here, while the real engine turns it back into the
            // bracket.
            var text = Regex.Replace(wzIn ?? string.Empty, @"\[([^\[\]]+)\]", m =>
            {
                object value;
                return Variables.TryGetValue(m.Groups[1].Value, out value) ? Convert.ToString(value) : string.Empty;
            });
            return Answer(text, wzOut, ref pcchOut);
        }

        /// <summary>Escapes the brackets that FormatString would read as variables.</summary>
        public int EscapeString(string wzIn, StringBuilder wzOut, ref int pcchOut)
        {
            return Answer(Regex.Replace(wzIn ?? string.Empty, @"[\[\]{}]", m => "[\\" + m.Value + "]"), wzOut, ref pcchOut);
        }

        /// <summary>A condition naming a variable holds when the variable is set to something other than 0 or empty.</summary>
        public void EvaluateCondition(string wzCondition, out bool pf)
        {
            object value;
            // Only a bare variable name is tested; the real engine parses full condition
            // expressions with comparisons and AND, OR and NOT, which here are looked up as one
            // variable name.
            pf = Variables.TryGetValue(wzCondition.Trim(), out value) && !string.IsNullOrEmpty(Convert.ToString(value)) && Convert.ToString(value) != "0";
        }

        private static int Answer(string text, StringBuilder output, ref int capacity)
        {
            if (capacity <= text.Length)
            {
                capacity = text.Length + 1;
                return E_MOREDATA;
            }
            output.Clear().Append(text);
            return S_OK;
        }
    }
}
