using Pelreria.VisualInstaller.Utilities;
using System;
using System.Linq;
using System.Management;


namespace Pelreria.VisualInstaller.SystemValidation
{
    /// <summary>
    /// Result of the help action execution
    /// </summary>
    public enum HelpActionResult
    {
        /// <summary>
        /// Successfully executed
        /// </summary>
        Success,
        
        /// <summary>
        /// Successfully executed, restart is required
        /// </summary>
        SuccessRestartRequired,
        
        /// <summary>
        /// Execution failed
        /// </summary>
        Failed,
    }

    /// <summary>
    /// Interface of a single system validation item requirement
    /// </summary>
    public interface ISystemValidationItem
    {
        #region Required Properties

        /// <summary>
        /// Display text describing the requirement
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// The requirement activation state
        /// </summary>
        bool Deactivated { get; set; }

        /// <summary>
        /// Details about the requirement state
        /// </summary>
        string Detail { get; set; }

        /// <summary>
        /// The position at which the requirement will be sorted.
        /// Negative Values will cause Items sorted from lowest.
        /// If position = 0 the Requirement will be sorted to the end.
        /// </summary>
        int Position { get; set; }

        #endregion

        #region Optional Properties

        /// <summary>
        /// Gets or sets if the help action button should be shown if available
        /// </summary>
        bool ShowHelpActionButton { get; set; }

        /// <summary>
        /// Gets or sets if the progress should be shown during execution
        /// </summary>
        bool ShowProgressOnHelpAction { get; set; }

        /// <summary>
        /// Gets or sets if the progress ring should be shown during execution
        /// </summary>
        bool ShowProgressRingOnHelpAction { get; set; }

        /// <summary>
        /// Gets or sets the help action text to display during execution
        /// </summary>
        string HelpActionExecuteText { get; set; }

        /// <summary>
        /// Gets or sets the help action text on the button
        /// </summary>
        string HelpActionButtonText { get; set; }

        #endregion

        #region Events

        /// <summary>
        /// Occurs when the progress of the execution changed
        /// </summary>
        event OnValidationProgressChanged ProgressChanged;

        /// <summary>
        /// Occurs when the execution completed
        /// </summary>
        event OnValidationCompleted Completed;

        #endregion

        #region Help Action Events

        /// <summary>
        /// Occurs when the execution of the help action has finished
        /// </summary>
        event OnHelpActionCompleted HelpActionCompleted;

        /// <summary>
        /// Occurs when the progress of the help action execution changed
        /// </summary>
        event OnHelpActionProgressChanged HelpActionProgressChanged;

        #endregion

        #region Methods

        /// <summary>
        /// Performs the verification of the system validation item
        /// </summary>
        void Execute();

        /// <summary>
        /// Triggered during application startup
        /// </summary>
        void OnLoad();

        #endregion

        #region Help Action Methods

        /// <summary>
        /// Performs the help action for a failed requirement. Logic that should last here is:
        /// - Delegating user to a website for more information
        /// - Creating a downloaded resolving the failed requirement
        /// - Silently fixing the failed requirement      
        /// </summary>
        void ExecuteHelpAction();

        #endregion
    }

    /// <summary>
    /// The help action and the check itself have separate completion and progress delegates, so a
    /// listener can tell a running fix from a running verification.
    /// </summary>
    public delegate void OnHelpActionCompleted(object sender, HelpActionCompletedEventArgs e);
    public delegate void OnHelpActionProgressChanged(object sender, HelpActionProgressChangedEventArgs e);
    /// <summary>
    /// Execute and ExecuteHelpAction return nothing, so their outcomes reach the caller only
    /// through the completion events.
    /// </summary>
    public delegate void OnValidationCompleted(object sender, ValidationCompletedEventArgs e);
    public delegate void OnValidationProgressChanged(object sender, ValidationProgressChangedEventArgs e);

    /// <summary>
    /// The state of the verification
    /// </summary>
    public enum ValidationState
    {
        /// <summary>
        /// Numbers are explicit so a stored or bound value keeps its meaning if members are
        /// reordered. Unverified is zero, the default of an unset field.
        /// </summary>
        Unverified = 0,
        Ok = 1,
        /// <summary>
        /// Numeric order does not rank severity, because Warning has a higher value than Error.
        /// </summary>
        Error = 2,
        Warning = 3,
        /// <summary>
        /// Progress marks a check that is still running, not a final result.
        /// </summary>
        Progress = 4
    }
}
