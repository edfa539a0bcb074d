/*
 * Attached properties that make a WPF PasswordBox's password bindable, since PasswordBox.Password
 * is not a dependency property. Setting Attach to true subscribes PasswordChanged, which copies
 * typed text into the attached Password. A change to Password from a binding is written back into
 * the box, and the private IsUpdating flag stops the text from being written straight back while
 * the box itself is the source.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pelreria.VisualInstaller.Utilities
{
    #region PasswordHelper

    public static class PasswordHelper
    {
		/// <summary>
		/// The metadata sets no BindsTwoWayByDefault flag, so a binding on Password needs an
		/// explicit TwoWay mode to carry typed text to the source.
		/// </summary>
		public static readonly DependencyProperty PasswordProperty = DependencyProperty.RegisterAttached(
			"Password",
			typeof(string),
			typeof(PasswordHelper),
			new FrameworkPropertyMetadata(string.Empty, OnPasswordPropertyChanged));

		public static readonly DependencyProperty AttachProperty = DependencyProperty.RegisterAttached(
			"Attach",
			typeof(bool),
			typeof(PasswordHelper), new PropertyMetadata(false, Attach));

		private static readonly DependencyProperty IsUpdatingProperty = DependencyProperty.RegisterAttached(
			"IsUpdating", typeof(bool),
			typeof(PasswordHelper));

		public static void SetAttach(DependencyObject dp, bool value)
		{
			dp.SetValue(AttachProperty, value);
		}

		public static bool GetAttach(DependencyObject dp)
		{
			return (bool)dp.GetValue(AttachProperty);
		}

		public static string GetPassword(DependencyObject dp)
		{
			return (string)dp.GetValue(PasswordProperty);
		}

		public static void SetPassword(DependencyObject dp, string value)
		{
			dp.SetValue(PasswordProperty, value);
		}

		private static bool GetIsUpdating(DependencyObject dp)
		{
			return (bool)dp.GetValue(IsUpdatingProperty);
		}

		private static void SetIsUpdating(DependencyObject dp, bool value)
		{
			dp.SetValue(IsUpdatingProperty, value);
		}

		private static void OnPasswordPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			var passwordBox = sender as PasswordBox;

			// The handler is removed so that setting passwordBox.Password below does not raise
			// PasswordChanged back into this class; it is added again afterwards, which subscribes
			// the box even if Attach was never set.
			passwordBox.PasswordChanged -= PasswordChanged;

			if (!(bool)GetIsUpdating(passwordBox))
				passwordBox.Password = (string)e.NewValue;

			passwordBox.PasswordChanged += PasswordChanged;
		}

		private static void Attach(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			var passwordBox = sender as PasswordBox;
			if (passwordBox == null)
				return;

			// Going from true to false unsubscribes and going from false to true subscribes, so
			// the handler is never attached twice by this callback.
			if ((bool)e.OldValue)
			{
				passwordBox.PasswordChanged -= PasswordChanged;
			}

			if ((bool)e.NewValue)
			{
				passwordBox.PasswordChanged += PasswordChanged;
			}
		}

		private static void PasswordChanged(object sender, RoutedEventArgs e)
		{
			var passwordBox = sender as PasswordBox;

			// IsUpdating is raised around SetPassword so that OnPasswordPropertyChanged sees it
			// and skips assigning the same text back to the box.
			SetIsUpdating(passwordBox, true);
			SetPassword(passwordBox, passwordBox.Password);
			SetIsUpdating(passwordBox, false);
		}
    }

    #endregion
}
