/*
 * Holds the seven texts shown by the update dialog; UpdateAvailableViewModel copies them into its
 * bindable properties once, at construction.
 */
using System.Runtime.CompilerServices;

namespace Pelreria.VisualInstaller.UpdateCheck
{
    /// <summary>
    /// Localization/Title strings for UpdateAvailable Dialog
    /// </summary>
    public class UpdateAvailableLocalizationStrings
    {
        #region Properties

        public string DialogCaption { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string NextButtonText { get; set; }
        public string CancelButtonText { get; set; }
        public string UpdateInfoTitle { get; set; }
        public string UpdateCheckBoxText { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Arguments are positional and all strings, so order matters: CheckForUpdate's defaults
        /// pass caption, title, subtitle, next, cancel, info title, checkbox text, making "Remind
        /// me later!" the CancelButtonText.
        /// </summary>
        public UpdateAvailableLocalizationStrings(string dialogCaption, string title, string subTitle, string nextButtonText, string cancelButtonText, string updateInfoTitle, string updateCheckBoxText)
        {
            DialogCaption = dialogCaption;
            Title = title;
            SubTitle = subTitle;
            NextButtonText = nextButtonText;
            CancelButtonText = cancelButtonText;
            UpdateInfoTitle = updateInfoTitle;
            UpdateCheckBoxText = updateCheckBoxText;
        }

        #endregion
    }
}
