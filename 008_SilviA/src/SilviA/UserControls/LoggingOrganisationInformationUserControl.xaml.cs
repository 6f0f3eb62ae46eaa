/*
 * Localises the captions of an organisation-information panel and switches its value boxes between
 * editable and read-only. The constructor builds the XAML tree first and then applies the current
 * language, because captions are looked up by each control's Name and those controls exist only
 * after InitializeComponent. Every caption comes from one DataView over the "Language" table for
 * this XAML source, refiltered once per control. SetIsReadonly does not depend on the language
 * step and only touches the value boxes.
 */
using System.Windows.Controls;
using App.Threading;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    public partial class LoggingOrganisationInformationUserControl : UserControl
    {
        /// <summary>
        /// Creates an instance of the LoggingOrganisationInformationUserControl
        /// </summary>
        public LoggingOrganisationInformationUserControl()
        {
            InitializeComponent();
            // The handler ignores both arguments, so passing null here runs the same lookup as a
            // real language-change call.
            OnLanguageChange(null, null);
        }

        /// <summary>
        /// Sets the group header, then CaptionLabel3 through CaptionLabel15 in turn, each from the
        /// "Display" column of the row whose Name equals the control's Name.
        /// </summary>
        protected void OnLanguageChange(object sender, System.EventArgs e)
        {
            // If any lookup throws, the catch swallows it, so every caption from that point on
            // keeps its XAML content.
            try
            {
                // Get language-object
                System.Data.DataView lingo = LanguageHandler.GetLanguageForSource("SilviA.UserControls.LoggingOrganisationInformationUserControl.xaml", AppInfo.Language).Tables["Language"].DefaultView;

                // Name
                lingo.RowFilter = "Name='" + OrganisationGroup.Name + "'";
                // lingo[0] is the first row left by the filter; when no row carries this Name the
                // indexer throws and the remaining captions are skipped.
                OrganisationGroup.Header = lingo[0]["Display"].ToString().Trim();

                // Each assignment replaces the previous filter rather than narrowing it, so for
                // example CaptionLabel3 gives the filter Name='CaptionLabel3'.
                lingo.RowFilter = "Name='" + CaptionLabel3.Name + "'";
                CaptionLabel3.Content = lingo[0]["Display"].ToString().Trim();

                lingo.RowFilter = "Name='" + CaptionLabel4.Name + "'";
                CaptionLabel4.Content = lingo[0]["Display"].ToString().Trim();

                lingo.RowFilter = "Name='" + CaptionLabel5.Name + "'";
                CaptionLabel5.Content = lingo[0]["Display"].ToString().Trim();

                lingo.RowFilter = "Name='" + CaptionLabel6.Name + "'";
                CaptionLabel6.Content = lingo[0]["Display"].ToString().Trim();

                lingo.RowFilter = "Name='" + CaptionLabel7.Name + "'";
                CaptionLabel7.Content = lingo[0]["Display"].ToString().Trim();

                lingo.RowFilter = "Name='" + CaptionLabel8.Name + "'";
                CaptionLabel8.Content = lingo[0]["Display"].ToString().Trim();

                lingo.RowFilter = "Name='" + CaptionLabel9.Name + "'";
                CaptionLabel9.Content = lingo[0]["Display"].ToString().Trim();

                lingo.RowFilter = "Name='" + CaptionLabel10.Name + "'";
                CaptionLabel10.Content = lingo[0]["Display"].ToString().Trim();

                lingo.RowFilter = "Name='" + CaptionLabel11.Name + "'";
                CaptionLabel11.Content = lingo[0]["Display"].ToString().Trim();

                lingo.RowFilter = "Name='" + CaptionLabel12.Name + "'";
                CaptionLabel12.Content = lingo[0]["Display"].ToString().Trim();

                lingo.RowFilter = "Name='" + CaptionLabel13.Name + "'";
                CaptionLabel13.Content = lingo[0]["Display"].ToString().Trim();

                lingo.RowFilter = "Name='" + CaptionLabel14.Name + "'";
                CaptionLabel14.Content = lingo[0]["Display"].ToString().Trim();

                lingo.RowFilter = "Name='" + CaptionLabel15.Name + "'";
                CaptionLabel15.Content = lingo[0]["Display"].ToString().Trim();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Set IsReadOnly for the appropriate textboxes
        /// </summary>
        /// <param name="isReadOnly">Specifies whether the app. textboxes should be read-only (true) or not (false)</param>
        public void SetIsReadonly(bool isReadOnly)
        {
            // Sets the same flag on each of the thirteen boxes, ValueBox1 to ValueBox13; the order
            // of the assignments has no effect.
            ValueBox1.IsReadOnly = isReadOnly;
            ValueBox3.IsReadOnly = isReadOnly;
            ValueBox5.IsReadOnly = isReadOnly;
            ValueBox7.IsReadOnly = isReadOnly;
            ValueBox9.IsReadOnly = isReadOnly;
            ValueBox11.IsReadOnly = isReadOnly;
            ValueBox12.IsReadOnly = isReadOnly;
            ValueBox2.IsReadOnly = isReadOnly;
            ValueBox4.IsReadOnly = isReadOnly;
            ValueBox6.IsReadOnly = isReadOnly;
            ValueBox8.IsReadOnly = isReadOnly;
            ValueBox10.IsReadOnly = isReadOnly;
            ValueBox13.IsReadOnly = isReadOnly;
        }
    }
}
