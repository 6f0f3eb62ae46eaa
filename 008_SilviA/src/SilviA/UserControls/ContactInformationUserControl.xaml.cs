/*
 * Localises a contact group box of labelled text boxes and lets the host set its header and
 * read-only state. Label and header texts come from a per-language table of Name/Text rows,
 * matched on each control's Name. The key given to SetHeader is kept in OriginalName, so
 * OnLanguageChange can translate the header again after LanguageHandling has refilled the labels.
 */
using System;
using System.Windows.Controls;
using App.Threading;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for ContactInformationUserControl.xaml
    /// </summary>
    public partial class ContactInformationUserControl : UserControl
    {
        string OriginalName = "";
        public ContactInformationUserControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it reads the Name of the XAML elements and
            // writes to them.
            LanguageHandling();
        }

        private void LanguageHandling()
        {
            // Any failure, such as a missing row making dv[0] throw, jumps to the empty catch. The
            // controls not yet reached then keep their XAML text.
            try
            {
                System.Data.DataView dv = SilviA.ViewModel.LanguageHandler.GetLanguageForSource("UserControls.ContactInformationUserControl.xml", AppInfo.Language).Tables[0].DefaultView;
                // Each RowFilter keeps only the row whose Name equals the control's Name. dv[0]
                // then takes the first match and reads its Text column.
                dv.RowFilter = "Name = '" + ContactGroupBox.Name + "'";
                ContactGroupBox.Header = dv[0]["Text"].ToString();
                dv.RowFilter = "Name = '" + ContactLabel1.Name + "'";
                ContactLabel1.Content = dv[0]["Text"].ToString();
                dv.RowFilter = "Name = '" + ContactLabel5.Name + "'";
                ContactLabel5.Content = dv[0]["Text"].ToString();
                dv.RowFilter = "Name = '" + ContactLabel2.Name + "'";
                ContactLabel2.Content = dv[0]["Text"].ToString();
                dv.RowFilter = "Name = '" + ContactLabel6.Name + "'";
                ContactLabel6.Content = dv[0]["Text"].ToString();
                dv.RowFilter = "Name = '" + ContactLabel3.Name + "'";
                ContactLabel3.Content = dv[0]["Text"].ToString();
                dv.RowFilter = "Name = '" + ContactLabel7.Name + "'";
                ContactLabel7.Content = dv[0]["Text"].ToString();
                dv.RowFilter = "Name = '" + ContactLabel4.Name + "'";
                ContactLabel4.Content = dv[0]["Text"].ToString();
                dv.RowFilter = "Name = '" + ContactLabel8.Name + "'";
                ContactLabel8.Content = dv[0]["Text"].ToString();
                dv.RowFilter = "Name = '" + ContactLabel9.Name + "'";
                ContactLabel9.Content = dv[0]["Text"].ToString();
                dv.RowFilter = "Name = '" + ContactLabel10.Name + "'";
                ContactLabel10.Content = dv[0]["Text"].ToString();
                dv.RowFilter = "Name = '" + ContactLabel11.Name + "'";
                ContactLabel11.Content = dv[0]["Text"].ToString();

            }
            catch { }
        }
        protected void OnLanguageChange(object sender, EventArgs e)
        {
            LanguageHandling();
            // Runs after LanguageHandling, so the header chosen through SetHeader replaces the one
            // LanguageHandling took from the file.
            ContactGroupBox.Header = SilviA.ViewModel.LanguageHandler.GetLanguageText(this.GetType().ToString(), OriginalName, AppInfo.Language);
        }
        public void SetHeader(string header)
        {
            OriginalName = header;
            // Looks the stored key up under this control's full type name, in the current
            // language.
            this.ContactGroupBox.Header = SilviA.ViewModel.LanguageHandler.GetLanguageText(this.GetType().ToString(), OriginalName, AppInfo.Language);
        }
        /// <summary>
        /// Applies the same flag to all eleven contact text boxes. The labels and the group box are
        /// left unchanged.
        /// </summary>
        public void SetReadonly(bool isReadOnly)
        {
            // Sort out all textboxes
            this.ContactTextBox3.IsReadOnly = isReadOnly;
            this.ContactTextBox5.IsReadOnly = isReadOnly;
            this.ContactTextBox1.IsReadOnly = isReadOnly;
            this.ContactTextBox7.IsReadOnly = isReadOnly;
            this.ContactTextBox8.IsReadOnly = isReadOnly;
            this.ContactTextBox11.IsReadOnly = isReadOnly;
            this.ContactTextBox10.IsReadOnly = isReadOnly;
            this.ContactTextBox2.IsReadOnly = isReadOnly;
            this.ContactTextBox6.IsReadOnly = isReadOnly;
            this.ContactTextBox9.IsReadOnly = isReadOnly;
            this.ContactTextBox4.IsReadOnly = isReadOnly;
        }
    }
}
