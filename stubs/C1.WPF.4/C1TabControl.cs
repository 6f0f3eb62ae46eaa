// Stand-in for ComponentOne WPF, namespace C1.WPF (C1TabControl, C1TabItem, CancelSourceEventArgs),
// written for SilviA. It covers only what SilviA calls: a tab control whose tabs carry a close
// button; closing a tab raises TabItemClosing, and a handler that sets Cancel keeps the tab open.
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.componentone.com/winfx/2006/xaml", "C1.WPF")]

namespace C1.WPF
{
    public class C1TabControl : TabControl
    {
        /// <summary>
        /// Raised when the close button of a tab is pressed. Source is the C1TabItem; setting
        /// Cancel keeps it, otherwise it is removed from Items.
        /// </summary>
        public event EventHandler<CancelSourceEventArgs> TabItemClosing;

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new C1TabItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is C1TabItem;
        }

        internal void CloseTab(C1TabItem tabItem)
        {
            var args = new CancelSourceEventArgs(tabItem);
            TabItemClosing?.Invoke(this, args);
            if (!args.Cancel)
            {
                Items.Remove(ItemContainerGenerator.ItemFromContainer(tabItem));
            }
        }
    }

    public class C1TabItem : TabItem
    {
        public C1TabItem()
        {
            // The header shows the Header object as it is, followed by a close button.
            var header = new FrameworkElementFactory(typeof(ContentPresenter));
            header.SetBinding(ContentPresenter.ContentProperty, new Binding());
            var closeButton = new FrameworkElementFactory(typeof(Button));
            closeButton.SetValue(ContentControl.ContentProperty, "×");
            closeButton.SetValue(MarginProperty, new Thickness(6, 0, 0, 0));
            closeButton.SetValue(PaddingProperty, new Thickness(4, 0, 4, 0));
            closeButton.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(CloseButton_Click));
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            panel.AppendChild(header);
            panel.AppendChild(closeButton);
            HeaderTemplate = new DataTemplate { VisualTree = panel };
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            (ItemsControl.ItemsControlFromItemContainer(this) as C1TabControl)?.CloseTab(this);
        }
    }

    public class CancelSourceEventArgs : CancelEventArgs
    {
        public CancelSourceEventArgs(object source)
        {
            Source = source;
        }

        public object Source { get; }
    }
}
