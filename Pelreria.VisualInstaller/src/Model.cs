/*
 * Gives the installer UI one place to read the bootstrapper, its engine, the bundle data and the
 * installer configuration, and turns configured theme names and color strings into UI values. When
 * no bootstrapper is passed, the constructor checks whether the code is running in a designer; the
 * Engine getter then returns null instead of touching the bootstrapper. Bundle data and
 * configuration are each loaded on first read and cached in a field. The theme and color getters
 * read Configuration on every call, so the first of them also triggers the configuration load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Pelreria.Base.UI;
using Pelreria.VisualInstaller.Data.Configuration;
using Pelreria.VisualInstaller.Utilities;

namespace Pelreria.VisualInstaller
{
    public class Model
    {
        #region Fields

        /// <summary>
        /// Cache for BundleInfo; stays null until the getter first loads it.
        /// </summary>
        private BundleInfo _bundleInfo = null;
        /// <summary>
        /// Cache for Configuration; stays null until the getter first loads it.
        /// </summary>
        private EvnonexWixBootstrapper _configuration = null;
        private Logger _logger = null;

        #endregion 


        #region Constructor

        public Model(BootstrapperApplication bootstrapper)
        {
            // Design mode is only checked without a bootstrapper, so with a real one
            // IsInDesignMode keeps its default of false.
            if (bootstrapper == null)
            {
                // A fresh DependencyObject carries the default value of the designer attached
                // property, which reports whether a design tool is hosting the code.
                DependencyObject dpo = new DependencyObject();
                IsInDesignMode = DesignerProperties.GetIsInDesignMode(dpo);
            }


            Bootstrapper = bootstrapper;
            // The logger gets the same possibly null bootstrapper; when it is null, every Log call
            // does nothing.
            _logger = new Logger(bootstrapper);
        }

        #endregion 


        #region Properties

        public BootstrapperApplication Bootstrapper { get; private set; }

        public Logger Logger { get { return _logger; } }

        public bool IsInDesignMode { get; private set; }

        public Command Command
        {
            get { return Bootstrapper.Command; }
        }

        public Engine Engine
        {
            get
            {
                // In design mode there is no bootstrapper to read, so callers must handle a null
                // engine.
                if (IsInDesignMode) return null;
                return Bootstrapper.Engine;
            }
        }

        public bool RestartSystem { get; set; }

        public BundleInfo BundleInfo
        {
            get
            {
                // The loader runs on the first read and its result is reused afterwards; if it
                // returns null, the next read tries again.
                if (_bundleInfo == null)
                {
                    if (IsInDesignMode == false)
                    {
                        _bundleInfo = BundleInfoLoader.Load();
                    }
                    else
                    {
                        _bundleInfo = BundleInfoLoader.Load();
                    }
                }

                return _bundleInfo;
            }
        }

        public EvnonexWixBootstrapper Configuration
        {
            get 
            {
                // Loaded once on first read; every getter that uses Configuration.UI shares this
                // instance.
                if (_configuration == null)
                    _configuration = ConfigurationLoader.Load();

                return _configuration;
            }
        }

        public LaunchAction PlannedAction { get; set; }

        public Theme Theme
        {
            get
            {
                // The enum value is matched by its name; any name not listed, including a newly
                // added one, falls back to Theme.Pelreria rather than None.
                string colorTheme = Configuration.UI.ThemeColor.ToString();
                if (string.IsNullOrEmpty(colorTheme)) return Theme.None;
                // string.Compare with no options is case-sensitive, so a name such as "blue"
                // matches nothing and falls through to Theme.Pelreria.
                if (string.Compare(colorTheme, "None") == 0) return Theme.None;
                if (string.Compare(colorTheme, "Pelreria") == 0) return Theme.Pelreria;
                if (string.Compare(colorTheme, "PelreriaDark") == 0) return Theme.PelreriaDark;
                if (string.Compare(colorTheme, "Blue") == 0) return Theme.Blue;
                if (string.Compare(colorTheme, "BlueDark") == 0) return Theme.BlueDark;
                if (string.Compare(colorTheme, "Green") == 0) return Theme.Green;
                if (string.Compare(colorTheme, "GreenDark") == 0) return Theme.GreenDark;
                if (string.Compare(colorTheme, "Orange") == 0) return Theme.Orange;
                if (string.Compare(colorTheme, "OrangeDark") == 0) return Theme.OrangeDark;
                if (string.Compare(colorTheme, "Purple") == 0) return Theme.Purple;
                if (string.Compare(colorTheme, "PurpleDark") == 0) return Theme.PurpleDark;
                if (string.Compare(colorTheme, "Red") == 0) return Theme.Red;
                if (string.Compare(colorTheme, "RedDark") == 0) return Theme.RedDark;
                if (string.Compare(colorTheme, "None") == 0) return Theme.None;

                return Theme.Pelreria;

            }
        }

        public ThemeBase ThemeBase
        {
            get
            {
                string baseTheme = Configuration.UI.ThemeBase.ToString();
                // Unlike Theme, an unmatched base theme name yields Undefined instead of a
                // concrete theme.
                if (string.IsNullOrEmpty(baseTheme)) return ThemeBase.Undefined;
                if (string.Compare(baseTheme, "BaseLight") == 0) return ThemeBase.BaseLight;
                if (string.Compare(baseTheme, "BaseDark") == 0) return ThemeBase.BaseDark;
                if (string.Compare(baseTheme, "BaseLightSmooth") == 0) return ThemeBase.BaseLightSmooth;
                if (string.Compare(baseTheme, "BaseDarkSmooth") == 0) return ThemeBase.BaseDarkSmooth;

                return ThemeBase.Undefined;
            }
        }

        public Nullable<System.Windows.Media.Color> AccentColor
        {
            get
            {
                // Null when the configured string is empty or cannot be parsed, so the caller can
                // keep its default accent.
                return ConvertStringToColor(Configuration.UI.AccentColor);
            }
        }

        public Nullable<System.Windows.Media.Color> AccentContrastColor
        {
            get
            {
                return ConvertStringToColor(Configuration.UI.AccentContrastColor);
            }
        }

        private Nullable<System.Windows.Media.Color> ConvertStringToColor(string stringHexaColor)
        {
            // A missing or empty setting returns null without logging, since no color is
            // configured.
            if (string.IsNullOrEmpty(stringHexaColor)) return null;
            try
            {
                // ConvertFromString parses a string such as "#FF336699" into alpha 255, red 0x33,
                // green 0x66 and blue 0x99; the cast unboxes the object it returns.
                return (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(stringHexaColor);
            }
            catch (Exception ex)
            {
                // A parse failure is logged as an error and not rethrown, so control falls through
                // to return null.
                Logger.Log(string.Format("Could not convert the color string '{0}' to color. Make sure the color string has the hexa format like #FFFFFFFF. Exception: {1}", stringHexaColor, ex.Message), LogType.Error);
            }

            return null;
        }

        #endregion    
    }
}
