/*
 * A concrete localization reader that adds nothing to LocalizationReaderBase and passes every
 * constructor argument straight through, so culture selection and file loading all happen in the
 * base constructor.
 */
using System.Globalization;
using Pelreria.VisualInstaller.Utilities;

namespace Pelreria.VisualInstaller.Localization
{
    public class LocalizationReader : LocalizationReaderBase 
    {
        public LocalizationReader(string preferedCulture, CultureInfo defaultSystemCulture, Logger logger, string localizationPartialFileName, bool showMessages)
            : base(preferedCulture, defaultSystemCulture, logger, localizationPartialFileName, showMessages)
        {
        }
    }
}
