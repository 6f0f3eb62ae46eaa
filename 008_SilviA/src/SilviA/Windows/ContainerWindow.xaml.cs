/*
 * Puts a WPF UserControl in as the window's entire content, optionally sized, and the static Show
 * helpers create, display and return such a window.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace SilviA.Windows
{
    /// <summary>
    /// Interaction logic for ContainerWindow.xaml
    /// </summary>
    public partial class ContainerWindow : Window
    {
        public ContainerWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so setting Content afterwards
        /// replaces any content the XAML defined.
        /// </summary>
        public ContainerWindow(UserControl uc) : this()
        {
            this.Content = uc;
        }

        public ContainerWindow(UserControl uc, Double width, Double height) : this()
        {
            this.Content = uc;
            this.Width = width;
            this.Height = height;
        }

        public static ContainerWindow Show(UserControl uc)
        {
            ContainerWindow wnd = new ContainerWindow(uc);
            // Show is modeless and returns immediately, unlike ShowDialog, so the caller gets the
            // window while it is still open.
            wnd.Show();
            return wnd;
        }

        public static ContainerWindow Show(UserControl uc, Double width, Double height)
        {
            ContainerWindow wnd = new ContainerWindow(uc, width, height);
            wnd.Show();
            return wnd;
        }
    }
}
