/*
 * Builds a user control whose captions come from a per-language text table and whose bound data
 * comes from a new AddPriceHandler. The constructor loads the XAML, fills in the captions, and
 * then sets the grid's data context, so captions are set before any bindings resolve against the
 * handler.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using SilviA.ViewModel;
using App.Threading;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for AddPriceUserControl.xaml
    /// </summary>
    public partial class AddPriceUserControl : UserControl
    {

        public AddPriceUserControl()
        {
            InitializeComponent();
            this.SetLanguage();
            // Each control instance gets its own handler, and bindings under RootGrid resolve
            // against it.
            this.RootGrid.DataContext = new AddPriceHandler();
        }

        private void SetLanguage()
        {
            // Any failure, such as a missing table or no row for a control's name, jumps to the
            // empty catch and stops there. That caption and every later one keep their XAML text.
            try
            {
                    DataView dv = ViewModel.LanguageHandler.GetLanguageForSource("AddPriceUserControl",AppInfo.Language).Tables[0].DefaultView;

                    // The key is the control's XAML Name. Each new RowFilter replaces the previous
                    // one, so dv[0] is the first row for that name only.
                    dv.RowFilter = @"Code='" + this.PriceGroup.Name + @"'";
                    this.PriceGroup.Header = dv[0]["Text"].ToString().Trim();

                    dv.RowFilter = @"Code='" + this.TypeGroup.Name + @"'";
                    this.TypeGroup.Header = dv[0]["Text"].ToString().Trim();

                    dv.RowFilter = @"Code='" + this.FirstOptionRadio.Name + @"'";
                    this.FirstOptionRadio.Content = dv[0]["Text"].ToString().Trim();

                    dv.RowFilter = @"Code='" + this.SecondOptionRadio.Name + @"'";
                    this.SecondOptionRadio.Content = dv[0]["Text"].ToString().Trim();

                    dv.RowFilter = @"Code='" + this.ThirdOptionRadio.Name + @"'";
                    this.ThirdOptionRadio.Content = dv[0]["Text"].ToString().Trim();
            }
            catch
            {
            }
        }
    }
}
