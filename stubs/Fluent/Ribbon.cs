// Stand-in for Fluent.Ribbon (namespace Fluent, XAML urn:fluent-ribbon), written for SilviA. It
// covers only what SilviA's MainWindow uses, built from plain WPF controls: the ribbon shows the
// quick access buttons and the tool bar items in a top row, the backstage menu as an expander
// below them, then its tabs; each tab shows its group boxes side by side, each group box its
// buttons. Buttons and menu items raise Click as WPF buttons and menu items do.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("urn:fluent-ribbon", "Fluent")]

namespace Fluent
{
    public class RibbonWindow : Window
    {
    }

    [ContentProperty(nameof(Tabs))]
    public class Ribbon : ContentControl
    {
        private readonly StackPanel quickAccessPanel = new StackPanel { Orientation = Orientation.Horizontal };
        private readonly System.Windows.Controls.MenuItem quickAccessMenu = new System.Windows.Controls.MenuItem { Header = "▾" };
        private readonly StackPanel toolBarPanel = new StackPanel { Orientation = Orientation.Horizontal };
        private readonly ContentControl menuHost = new ContentControl();
        private readonly TabControl tabControl = new TabControl();

        public Ribbon()
        {
            var quickAccessMenuBar = new Menu();
            quickAccessMenuBar.Items.Add(quickAccessMenu);
            var topRow = new DockPanel();
            DockPanel.SetDock(toolBarPanel, Dock.Right);
            topRow.Children.Add(toolBarPanel);
            DockPanel.SetDock(quickAccessPanel, Dock.Left);
            topRow.Children.Add(quickAccessPanel);
            topRow.Children.Add(quickAccessMenuBar);
            quickAccessMenuBar.HorizontalAlignment = HorizontalAlignment.Left;

            var layout = new DockPanel();
            DockPanel.SetDock(topRow, Dock.Top);
            layout.Children.Add(topRow);
            DockPanel.SetDock(menuHost, Dock.Top);
            layout.Children.Add(menuHost);
            layout.Children.Add(tabControl);
            Content = layout;
        }

        /// <summary>The ribbon tabs (RibbonTabItem), given as the content of the ribbon in XAML.</summary>
        public ItemCollection Tabs => tabControl.Items;

        /// <summary>Shown at the right end of the top row.</summary>
        public UIElementCollection ToolBarItems => toolBarPanel.Children;

        /// <summary>
        /// Each item is a checkable entry of the quick access menu; its target is shown in the top
        /// row while the item is checked.
        /// </summary>
        public ObservableCollection<QuickAccessMenuItem> QuickAccessItems { get; } = new ObservableCollection<QuickAccessMenuItem>();

        /// <summary>The application menu, a Backstage.</summary>
        public UIElement Menu
        {
            get => menuHost.Content as UIElement;
            set => menuHost.Content = value;
        }

        protected override void OnInitialized(System.EventArgs e)
        {
            // The quick access items and their targets are complete once the ribbon is initialized.
            foreach (QuickAccessMenuItem item in QuickAccessItems)
            {
                quickAccessMenu.Items.Add(item);
                if (item.Target != null)
                {
                    item.Target.SetBinding(VisibilityProperty, new Binding(nameof(QuickAccessMenuItem.IsChecked)) { Source = item, Converter = new BooleanToVisibilityConverter() });
                    quickAccessPanel.Children.Add(item.Target);
                }
                if (item.Target is Button button)
                {
                    item.SetBinding(HeaderedItemsControl.HeaderProperty, new Binding(nameof(Button.Header)) { Source = button });
                }
            }
            base.OnInitialized(e);
        }
    }

    /// <summary>
    /// An entry of the quick access menu. Its content, the target, is shown in the quick access
    /// row while the entry is checked; checking raises Checked, unchecking Unchecked.
    /// </summary>
    [ContentProperty(nameof(Target))]
    public class QuickAccessMenuItem : System.Windows.Controls.MenuItem
    {
        public QuickAccessMenuItem()
        {
            IsCheckable = true;
        }

        public FrameworkElement Target { get; set; }
    }

    /// <summary>The application menu: Header is the text of its button, IsOpen shows its content.</summary>
    public class Backstage : Expander
    {
        public bool IsOpen
        {
            get => IsExpanded;
            set => IsExpanded = value;
        }
    }

    /// <summary>Tabs on the left; buttons placed among the tabs stay plain buttons.</summary>
    public class BackstageTabControl : TabControl
    {
        public BackstageTabControl()
        {
            TabStripPlacement = Dock.Left;
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is UIElement;
        }
    }

    public class BackstageTabItem : TabItem
    {
    }

    [ContentProperty(nameof(Groups))]
    public class RibbonTabItem : TabItem
    {
        private readonly StackPanel groupPanel = new StackPanel { Orientation = Orientation.Horizontal };

        public RibbonTabItem()
        {
            Content = groupPanel;
        }

        public UIElementCollection Groups => groupPanel.Children;
    }

    [ContentProperty(nameof(Items))]
    public class RibbonGroupBox : GroupBox
    {
        private readonly StackPanel itemPanel = new StackPanel { Orientation = Orientation.Horizontal };

        public RibbonGroupBox()
        {
            Content = itemPanel;
        }

        public UIElementCollection Items => itemPanel.Children;
    }

    /// <summary>A button whose text is its Header.</summary>
    public class Button : System.Windows.Controls.Button
    {
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register(nameof(Header), typeof(object), typeof(Button));

        public Button()
        {
            SetBinding(ContentProperty, new Binding(nameof(Header)) { RelativeSource = RelativeSource.Self });
            Margin = new Thickness(2);
        }

        public object Header
        {
            get => GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }
    }

    public class MenuItem : System.Windows.Controls.MenuItem
    {
    }
}
