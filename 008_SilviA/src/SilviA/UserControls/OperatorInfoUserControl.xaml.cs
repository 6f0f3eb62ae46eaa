using App.Threading;
using SilviA.ViewModel;
using System;
using System.Windows;
using System.Windows.Controls;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for OperatorInfoUserControl.xaml
    /// </summary>
    public partial class OperatorInfoUserControl : UserControl
    {
        /// <summary>
        /// The caption is translated once, at construction, after InitializeComponent has created
        /// infoLabel.
        /// </summary>
        public OperatorInfoUserControl()
        {
            InitializeComponent();
            TranslateText();
        }

        private void TranslateText()
        {
            try
            {
                var languageView = LanguageHandler.GetLanguageForSource("Taxation_Standard_Edit_Team_Operator_Machine.Team", AppInfo.Language).Tables["e_New_Sample_AddEditTeam"].DefaultView;
                // The filter key comes from the control name, "lid='infoLabelText'", so renaming
                // infoLabel breaks the lookup.
                languageView.RowFilter = "lid='" + infoLabel.Name + "Text'";
                // If the lookup fails or finds no row, the exception is swallowed and the label
                // stays empty.
                infoLabel.Content = languageView[0]["label"].ToString().Trim();
            }
            catch { }
        }
    }
}
