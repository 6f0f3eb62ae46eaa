/*
 * A WPF control that shows an object's details and its forest certifications. The constructor
 * builds the markup and then fills label, group and tab header text from a language table,
 * matching rows by control name. When the grid's data context changes, the handler clears the four
 * certification boxes. It then ticks the boxes for the certifications listed in the context's
 * first object definition.
 */
using App.Threading;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using SilviA.ViewModel;
using System;
using System.Windows.Controls;

namespace SilviA.UserControls
{
    public partial class ObjectInfoUserControl : UserControl
    {
        public ObjectInfoUserControl()
        {
            // The named elements used below only exist after InitializeComponent, so this call
            // must come first.
            this.InitializeComponent();

            this.UpdateLanguageStrings();
        }

        private void UpdateLanguageStrings()
        {
            // Any failure, such as no row matching a control name so that ds[0] throws, is
            // swallowed here. Assignment stops at that control, so it and every control after it
            // keep their markup text.
            try
            {
                // One view over the "Language" table for this source and the current
                // AppInfo.Language is reused for every control. Each step below replaces its
                // RowFilter.
                System.Data.DataView ds = LanguageHandler.GetLanguageForSource("Info.UserControls.ObjectInfoUserControl.xaml.cs", AppInfo.Language).Tables["Language"].DefaultView;

                // If several rows share a ControlName, ds[0] takes the first one left by the
                // filter. Its value is trimmed before display.
                ds.RowFilter = "ControlName = '" + FieldLabel1.Name + "'";
                FieldLabel1.Content = ds[0]["Value"].ToString().Trim();

                ds.RowFilter = "ControlName = '" + FieldLabel2.Name + "'";
                FieldLabel2.Content = ds[0]["Value"].ToString().Trim();

                ds.RowFilter = "ControlName = '" + FieldLabel3.Name + "'";
                FieldLabel3.Content = ds[0]["Value"].ToString().Trim();

                ds.RowFilter = "ControlName = '" + FieldLabel4.Name + "'";
                FieldLabel4.Content = ds[0]["Value"].ToString().Trim();

                ds.RowFilter = "ControlName = '" + FieldLabel5.Name + "'";
                FieldLabel5.Content = ds[0]["Value"].ToString().Trim();

                ds.RowFilter = "ControlName = '" + FieldLabel6.Name + "'";
                FieldLabel6.Content = ds[0]["Value"].ToString().Trim();

                ds.RowFilter = "ControlName = '" + FieldLabel7.Name + "'";
                FieldLabel7.Content = ds[0]["Value"].ToString().Trim();

                ds.RowFilter = "ControlName = '" + FieldLabel8.Name + "'";
                FieldLabel8.Content = ds[0]["Value"].ToString().Trim();

                // Group boxes and tab items take their text through Header, while labels and check
                // boxes take it through Content.
                ds.RowFilter = "ControlName = '" + CertificationGroup.Name + "'";
                CertificationGroup.Header = ds[0]["Value"].ToString().Trim();

                ds.RowFilter = "ControlName = '" + CertificationOption0.Name + "'";
                CertificationOption0.Content = ds[0]["Value"].ToString().Trim();

                ds.RowFilter = "ControlName = '" + CertificationOption1.Name + "'";
                CertificationOption1.Content = ds[0]["Value"].ToString().Trim();

                ds.RowFilter = "ControlName = '" + CertificationOption2.Name + "'";
                CertificationOption2.Content = ds[0]["Value"].ToString().Trim();

                ds.RowFilter = "ControlName = '" + CertificationOption4.Name + "'";
                CertificationOption4.Content = ds[0]["Value"].ToString().Trim();

                ds.RowFilter = "ControlName = '" + FirstTabItem.Name + "'";
                FirstTabItem.Header = ds[0]["Value"].ToString().Trim();

                ds.RowFilter = "ControlName = '" + SecondTabItem.Name + "'";
                SecondTabItem.Header = ds[0]["Value"].ToString().Trim();

                ds.RowFilter = "ControlName = '" + ThirdTabItem.Name + "'";
                ThirdTabItem.Header = ds[0]["Value"].ToString().Trim();
            }
            catch {}
        }

        /// <summary>
        /// Only a MachineForwardedProductionType context ticks any box. Any other type, or null,
        /// leaves every box clear.
        /// </summary>
        private void ContentGrid_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // Clearing first keeps ticks from a previous context from carrying over when the new
            // context lists fewer certifications or is another type.
            CertificationOption0.IsChecked = false;
            CertificationOption1.IsChecked = false;
            CertificationOption2.IsChecked = false;
            CertificationOption4.IsChecked = false;
            if (ContentGrid.DataContext != null)
            {
                if (ContentGrid.DataContext is MachineForwardedProductionType)
                {
                    var mt = ContentGrid.DataContext as MachineForwardedProductionType;
                    // Only the first entry of ObjectDefinition is read. Its ForestCertification
                    // being null leaves all boxes clear.
                    if (((ObjectDefinitionType)mt.ObjectDefinition[0]).ForestCertification != null)
                    {
                        foreach (var cert in ((ObjectDefinitionType)mt.ObjectDefinition[0]).ForestCertification)
                        {
                            // The mapping is FSCCoC to box 0, SFIxxxCOC to box 1, PEFCCoC to box 2
                            // and MTCxxxStandard to box 4. Other values are ignored, and a
                            // repeated value just ticks its box again. For example, [PEFCCoC,
                            // FSCCoC] ticks boxes 0 and 2.
                            switch (cert)
                            {
                                case ForestCertificationType.FSCCoC:
                                    CertificationOption0.IsChecked = true;
                                    break;
                                case ForestCertificationType.MTCxxxStandard:
                                    CertificationOption4.IsChecked = true;
                                    break;
                                case ForestCertificationType.PEFCCoC:
                                    CertificationOption2.IsChecked = true;
                                    break;
                                case ForestCertificationType.SFIxxxCOC:
                                    CertificationOption1.IsChecked = true;
                                    break;
                            }
                        }
                    }
                }
            }
        }
    }
}
