/*
 * Localizes a user control's two group box headers and eight labels from a translation table, then
 * binds its root grid to a new VolumeTypeSettings object. The constructor loads the XAML, applies
 * the text and sets the data context in that order. SetLanguage reuses one DataView, changing its
 * row filter for each control and reading the first matching row.
 */
using App.Threading;
using SilviA.ViewModel;
using System;
using System.Data;
using System.Windows.Controls;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for VolumeTypeDefinitionUserControl.xaml
    /// </summary>
    public partial class VolumeTypeDefinitionUserControl : UserControl
    {
        public VolumeTypeDefinitionUserControl()
        {
            // Must run first, because the named group boxes and labels that SetLanguage reads are
            // created by the XAML load.
            this.InitializeComponent();

            SetLanguage();

            // Bindings inside RootGrid resolve against this settings object, and each control
            // instance gets its own.
            this.RootGrid.DataContext = new VolumeTypeSettings();
        }

        private void SetLanguage()
        {
            try
            {
                DataView dv = LanguageHandler.GetLanguageForSource(Lang.Source.SilviA, AppInfo.Language).Tables[Lang.Key.Translation].DefaultView;

                // The filter compares the Control column with the element's Name followed by
                // Lang.Key.Open. dv[0] takes the first matching row and throws if no row matches.
                // The exception jumps to the empty catch, so this element and every element after
                // it keep their XAML text.
                dv.RowFilter = Lang.Key.Control + "='" + this.PrimaryGroupBox.Name + Lang.Key.Open;
                this.PrimaryGroupBox.Header = dv[0][Lang.Key.Value].ToString().Trim();

                dv.RowFilter = Lang.Key.Control + "='" + this.SecondaryGroupBox.Name + Lang.Key.Open;
                this.SecondaryGroupBox.Header = dv[0][Lang.Key.Value].ToString().Trim();

                dv.RowFilter = Lang.Key.Control + "='" + this.FirstLabel.Name + Lang.Key.Open;
                this.FirstLabel.Content = dv[0][Lang.Key.Value].ToString().Trim();

                dv.RowFilter = Lang.Key.Control + "='" + this.SecondLabel.Name + Lang.Key.Open;
                this.SecondLabel.Content = dv[0][Lang.Key.Value].ToString().Trim();

                dv.RowFilter = Lang.Key.Control + "='" + this.ThirdLabel.Name + Lang.Key.Open;
                this.ThirdLabel.Content = dv[0][Lang.Key.Value].ToString().Trim();

                dv.RowFilter = Lang.Key.Control + "='" + this.FourthLabel.Name + Lang.Key.Open;
                this.FourthLabel.Content = dv[0][Lang.Key.Value].ToString().Trim();

                dv.RowFilter = Lang.Key.Control + "='" + this.FifthLabel.Name + Lang.Key.Open;
                this.FifthLabel.Content = dv[0][Lang.Key.Value].ToString().Trim();

                dv.RowFilter = Lang.Key.Control + "='" + this.SixthLabel.Name + Lang.Key.Open;
                this.SixthLabel.Content = dv[0][Lang.Key.Value].ToString().Trim();

                dv.RowFilter = Lang.Key.Control + "='" + this.SeventhLabel.Name + Lang.Key.Open;
                this.SeventhLabel.Content = dv[0][Lang.Key.Value].ToString().Trim();

                // This is the last lookup; an element added later needs its own filter and
                // assignment pair here.
                dv.RowFilter = Lang.Key.Control + "='" + this.EighthLabel.Name + Lang.Key.Open;
                this.EighthLabel.Content = dv[0][Lang.Key.Value].ToString().Trim();
            }
            catch
            {
            }
        }
    }
}
