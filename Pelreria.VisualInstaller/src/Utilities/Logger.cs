/*
 * Writes installer messages to the bootstrapper engine's log, tagged with a severity word, and
 * echoes them to the console when one is attached and console logging is on. The shorter overloads
 * fill in defaults and pass everything to the three-argument overload.
 */
using System;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Pelreria.Base.MVVM;

namespace Pelreria.VisualInstaller.Utilities
{
    public class Logger
    {
        #region Fields

        private BootstrapperApplication _ba;

        #endregion 


        #region Constructor

        public Logger(BootstrapperApplication ba)
        {
            _ba = ba;
        }

        #endregion 


        #region Methods

        public void Log(string logMessage)
        {
            // Defaults the type to Message.
            Log(logMessage, LogType.Message);
        }

        public void Log(string logMessage, LogType type)
        {
            // Defaults the level to Standard.
            Log(logMessage, type, LogLevel.Standard);
        }

        public void Log(string logMessage, LogType type, LogLevel logLevel)
        {
            // Any LogType value not matched below keeps this "Message" label.
            string typeString = "Message";
            switch (type)
            {
                case LogType.Message:
                    typeString = "Message";
                    break;
                case LogType.Error:
                    typeString = "ERROR";
                    break;
                case LogType.Warning:
                    typeString = "WARNING";
                    break;
            }

            // Without a bootstrapper nothing is written, not even to the console.
            if (_ba != null)
            {
                // For example, Log("x", LogType.Error) writes "VisualInstaller : ERROR: x" at
                // Standard level.
                _ba.Engine.Log(logLevel, "VisualInstaller : " + typeString + ": " + logMessage);
                
                // Console output omits the prefix and needs both flags to be set.
                if (_ba.AttachedToConsole)
                {
                    if (_ba.LogToConsole)
                    {
                        Console.WriteLine(typeString + ": " + logMessage);
                    }
                }
            }
        }

        #endregion

    }
}
