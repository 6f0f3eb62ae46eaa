/*
 * Shows a list of StanForD messages as localised lines inside a group box. The constructor stores
 * the supplied list before running OnLanguageChange, because that handler ends by rebuilding the
 * list box from the stored field.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using App.Threading;
using EvdaNix.StanForD;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    public partial class StandForDNETMessageUserControl : UserControl
    {
        /// <summary>
        /// Holds the caller's list by reference, and the list box is rebuilt from it only when
        /// OnLanguageChange runs.
        /// </summary>
        private List<StandForDNETMessage> stanftaglist;

        /// <summary>
        /// Creates an instance of the StandForDNETMessageUserControl
        /// </summary>
        /// <param name="messageList">A list with StandForDNETMessages</param>
        public StandForDNETMessageUserControl(List<StandForDNETMessage> messageList)
        {
            stanftaglist = messageList;
            InitializeComponent();
            OnLanguageChange(null, null);
        }

        /// <summary>
        /// There is no try/catch here, so a missing row makes lingo[0] throw out of the
        /// constructor.
        /// </summary>
        protected void OnLanguageChange(object sender, System.EventArgs e)
        {
            // Get language-object
            System.Data.DataView lingo = LanguageHandler.GetLanguageForSource("SilviA.UserControls.StandForDNETMessageUserControl.xaml", AppInfo.Language).Tables["Language"].DefaultView;

            // Name
            lingo.RowFilter = "Name='" + MessageGroupBox.Name + "'";
            MessageGroupBox.Header = MessageGroupBox.Header = lingo[0]["Display"].ToString();

            // Fill Listbox
            PopulateListbox();
        }

        private void PopulateListbox()
        {
            // Clearing first means each language change replaces the entries instead of appending
            // duplicates.
            MessageListBox.Items.Clear();
            // Each message's MessageCode selects a format string, which string.Format fills with
            // that message's Parameters.
            foreach (StandForDNETMessage message in stanftaglist)
                MessageListBox.Items.Add(string.Format(LanguageHandler.GetLanguageText("SilviA.UserControls.StandForDNETMessageUserControl.xaml.cs.16", message.MessageCode, AppInfo.Language), message.Parameters));
        }
    }
}
