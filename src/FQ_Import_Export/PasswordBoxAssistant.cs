/*
 * Makes a PasswordBox's password bindable through the attached BoundPassword property, copying
 * changes in both directions. A change to BoundPassword writes PasswordBox.Password and attaches
 * HandlePasswordChanged. Typing in the box copies Password back into BoundPassword, with the
 * private UpdatingPassword flag set meanwhile, so the change callback that this raises does not
 * write the same value back into the box.
 */
using System.Windows;
using System.Windows.Controls;

namespace FQ_Import_Export
{
    /// <summary>
    /// Lets a PasswordBox's Password be bound: BoundPassword and PasswordBox.Password are kept in step both ways.
    /// </summary>
    public static class PasswordBoxAssistant
    {
        public static readonly DependencyProperty BoundPassword =
            DependencyProperty.RegisterAttached("BoundPassword", typeof(string), typeof(PasswordBoxAssistant),
                new FrameworkPropertyMetadata(string.Empty, OnBoundPasswordChanged));

        private static readonly DependencyProperty UpdatingPassword =
            DependencyProperty.RegisterAttached("UpdatingPassword", typeof(bool), typeof(PasswordBoxAssistant),
                new PropertyMetadata(false));

        public static string GetBoundPassword(DependencyObject dp)
        {
            return (string)dp.GetValue(BoundPassword);
        }

        public static void SetBoundPassword(DependencyObject dp, string value)
        {
            dp.SetValue(BoundPassword, value);
        }

        private static void OnBoundPasswordChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var box = d as PasswordBox;
            if (box == null)
                return;

            // Removing before adding keeps a single copy of the handler on the box however often
            // this callback runs. Because the handler is detached here, setting Password below
            // does not raise it.
            box.PasswordChanged -= HandlePasswordChanged;
            if (!(bool)box.GetValue(UpdatingPassword))
                box.Password = (string)e.NewValue;
            box.PasswordChanged += HandlePasswordChanged;
        }

        private static void HandlePasswordChanged(object sender, RoutedEventArgs e)
        {
            var box = (PasswordBox)sender;
            box.SetValue(UpdatingPassword, true);
            SetBoundPassword(box, box.Password);
            box.SetValue(UpdatingPassword, false);
        }
    }
}
