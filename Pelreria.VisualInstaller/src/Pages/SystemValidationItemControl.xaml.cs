/*
 * Provides the view model and view for one row of a system validation list: a text plus one status
 * icon chosen from ok, warning, error, progress or unverified. Setting State runs
 * SetVisibilityForState, which collapses every icon and then makes exactly one visible, so the
 * view can bind each image's Visibility directly. The image paths point to png files next to the
 * executing assembly.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Reflection;
using System.IO;
using Pelreria.VisualInstaller.SystemValidation;
using Pelreria.Base.MVVM;
using System.Linq.Expressions;

namespace Pelreria.VisualInstaller.Pages
{
    public class SystemValidationItemControlViewModel : ViewModelBase
    {
        /// <summary>
        /// State is kept in this plain field rather than through GetValue/SetValue. Only the icon
        /// visibilities derived from it go through the base class store.
        /// </summary>
        private ValidationState _state;

        public string Text
        {
            get { return GetValue(() => Text); }
            set { SetValue(() => Text, value); }
        }
        public string OkImgPath
        {
            // Each image path is recomputed on every read from the assembly's location, so the png
            // files must sit beside the assembly.
            get { return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "ok.png"); }
        }
        public string WarningImgPath
        {
            get { return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "warning.png"); }
        }
        public string ErrorImgPath
        {
            get { return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "notok.png"); }
        }

        public Visibility OkImgVisibility
        {
            get { return GetValue(() => OkImgVisibility); }
            set { SetValue(() =>OkImgVisibility, value); }
        }
        public Visibility WarningImgVisibility
        {
            get { return GetValue(() => WarningImgVisibility); }
            set { SetValue(() => WarningImgVisibility, value); }
        }
        public Visibility ErrorImgVisibility
        {
            get { return GetValue(() => ErrorImgVisibility); }
            set { SetValue(() => ErrorImgVisibility, value); }
        }
        public Visibility UnverifiedImgVisibility
        {
            get { return GetValue(() => UnverifiedImgVisibility); }
            set { SetValue(() => UnverifiedImgVisibility, value); }
        }
        public Visibility ProgressImgVisibility
        {
            get { return GetValue(() => ProgressImgVisibility); }
            set { SetValue(() => ProgressImgVisibility, value); }
        }

        /// <summary>
        /// Progress is independent of State; setting it changes no icon visibility.
        /// </summary>
        public int Progress
        {
            get { return GetValue(() => Progress); }
            set { SetValue(() => Progress, value); }
        }

        public ValidationState State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
                SetVisibilityForState(_state);
            }
        }

        public SystemValidationItemControlViewModel()
        {
            // This assigns the State property rather than the field, so SetVisibilityForState runs
            // and a new row starts with only the unverified icon visible.
            State = ValidationState.Unverified;
        }

        public void SetVisibilityForState(ValidationState state)
        {
            // All icons are collapsed first, so switching states never leaves two icons visible.
            OkImgVisibility = Visibility.Collapsed;
            WarningImgVisibility = Visibility.Collapsed;
            ErrorImgVisibility = Visibility.Collapsed;
            UnverifiedImgVisibility = Visibility.Collapsed;
            ProgressImgVisibility = Visibility.Collapsed;
            
            switch (state)
            {
                case ValidationState.Ok:
                    OkImgVisibility = Visibility.Visible;
                    break;
                case ValidationState.Warning:
                    WarningImgVisibility = Visibility.Visible;
                    break;
                case ValidationState.Error:
                    ErrorImgVisibility = Visibility.Visible;
                    break;
                case ValidationState.Progress:
                    ProgressImgVisibility = Visibility.Visible;
                    break;
                // Unverified and any other enum value fall through to the unverified icon.
                default:
                    UnverifiedImgVisibility = Visibility.Visible;
                    break;
            }
        }
    }


    /// <summary>
    /// Interaction logic for SystemValidationItemControl.xaml
    /// </summary>
    public partial class SystemValidationItemControl : UserControl
    {
        public SystemValidationItemControl()
        {
            InitializeComponent();
        }
    }
}
