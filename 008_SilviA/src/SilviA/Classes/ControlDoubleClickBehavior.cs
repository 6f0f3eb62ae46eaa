/*
 * An attached property that runs an ICommand when a Control is double-clicked. Setting Command
 * hooks the control's PreviewMouseDoubleClick. The handler reads the current command back from the
 * control and executes it with a null parameter when CanExecute allows. It then marks the event
 * handled.
 */
namespace SilviA.Classes
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public class ControlDoubleClickBehavior : DependencyObject
    {
        public ControlDoubleClickBehavior() : base()
        {

        }

        /// <summary>
        /// The handler is attached in the change callback, so the double-click hook exists only
        /// after the property has been set on a control.
        /// </summary>
        public static readonly DependencyProperty CommandProperty = DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(ControlDoubleClickBehavior), new PropertyMetadata(new PropertyChangedCallback((d, e) => (d as Control).PreviewMouseDoubleClick += Element_PreviewMouseDoubleClick)));

        public static ICommand GetCommand(Control target)
        {
            return (ICommand)target.GetValue(CommandProperty);
        }

        public static void SetCommand(Control target, ICommand value)
        {
            target.SetValue(CommandProperty, value);
        }

        private static void Element_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var command = GetCommand(sender as Control);

            if (command != null && command.CanExecute(null))
            {
                command.Execute(null);
                // Handled is set only when the command ran, so a double-click with no command, or
                // with CanExecute false, continues to the control's own handling.
                e.Handled = true;
            }
        }

    }

}
