/*
 * A WPF user control that shows a simulation project whose data and logic sit in a
 * SimprojFileHandler taken from the control's DataContext. Both constructors fill the localized
 * captions first. The constructor that takes a file name then also loads that project into the
 * handler. The button handlers change the handler's lists, marks and change flag. Opening an HPR
 * file and saving products as an object instruction are handed to delegates that the host assigns
 * through OpenHpr and SaveAsOin. The IDocumentFile members report the handler's file name, change
 * state and file type, and save through SaveSettings.
 */
using App.Threading;
using EvdaNix.StanForD;

namespace SilviA.UserControls
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Controls;
    using SilviA.ViewModel;
    using SilviA.Classes;

    public partial class SimProjUserControl : UserControl, IDocumentFile
    {
        /// <summary>
        /// Host callback that receives the HPR file path of the simulation currently selected in
        /// the handler; btnÖppnaHprFil_Click invokes it.
        /// </summary>
        public delegate void OpenHprOinCommand(object sender, string path);
        /// <summary>
        /// Host callback that receives the products whose IsSelected mark is set, as the list built
        /// in SaveAsOinButton_Click.
        /// </summary>
        public delegate void SaveAsOinCommand(object sender,  IEnumerable<Classes.ProductInstructionInfo> products);

        /// <summary>
        /// Holds the DataContext cast with "as", so it is null when the DataContext is not a
        /// SimprojFileHandler; every handler and IDocumentFile member works through it.
        /// </summary>
        private SimprojFileHandler simProjFileHandler;
        private SaveAsOinCommand saveAsOin;
        private OpenHprOinCommand openHpr;

        #region Constructor
        /// <summary>
        /// Builds the control without loading a project, using whatever handler the DataContext
        /// already holds.
        /// </summary>
        public SimProjUserControl()
        {
            InitializeComponent();
            FillLabelsAndButtons();

            // Read after InitializeComponent so that any DataContext assigned by the markup is
            // already in place.
            this.simProjFileHandler = this.DataContext as SimprojFileHandler;

        }

        /// <summary>
        /// Does the same setup as the parameterless constructor, then enables the control and loads
        /// the given project file.
        /// </summary>
        public SimProjUserControl(string filename)
        {
            InitializeComponent();
            FillLabelsAndButtons();
            this.IsEnabled = true;

            this.simProjFileHandler = this.DataContext as SimprojFileHandler;
            // The property returns the field assigned just above, so the load goes to the handler
            // taken from the DataContext.
            this.SimProjFileHandler.LoadSimProj(filename);

        }

        public SimprojFileHandler SimProjFileHandler => this.simProjFileHandler; 

        /// <summary>
        /// Each caption is found by setting RowFilter on one language table view and reading the
        /// "Value" column of the first matching row. Filters match a Label name, a Tag equal to the
        /// control's Name, or a filter text returned by Strings.GetString. If any lookup throws,
        /// for example when a filter matches no row and dv[0] fails, the remaining captions are
        /// skipped and keep their markup text.
        /// </summary>
        private void FillLabelsAndButtons()
        {
            try
            {
                var dv = LanguageHandler.GetLanguageForSource(Strings.GetString(25238), AppInfo.Language).Tables[Strings.GetString(2744)].DefaultView;
                dv.RowFilter = "Label = 'btnTabButtonTransportsimulationFirst'";
                // Both button texts are read before later filters replace the view's rows, and
                // each is reused for two buttons further down.
                var str = dv[0]["Value"].ToString().Trim(); ;

                dv.RowFilter = "Label = 'btnTabButtonTransportsimulationLast'";
                var str2 = dv[0]["Value"].ToString().Trim(); ;

                // Tag filters are built from the control's Name, so renaming a control in markup
                // changes which row is found.
                dv.RowFilter = "Tag = '" + firstTab.Name + "'";
                firstTab.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + secondTab.Name + "'";
                secondTab.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + thirdTab.Name + "'";
                thirdTab.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + fourthTab.Name + "'";
                fourthTab.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + firstTabLabel.Name + "'";
                firstTabLabel.Content = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + secondLabel.Name + "'";
                secondLabel.Content = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + thirdLabel.Name + "'";
                thirdLabel.Content = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + fifthLabel.Name + "'";
                fifthLabel.Content = dv[0]["Value"].ToString().Trim();


                // Uses the two texts read at the start, not a per-button lookup.
                addProductsButton.Content = str;
                pathButton.Content = str2;

                dv.RowFilter = "Tag = '" + markSelectedButton.Name + "'";
                markSelectedButton.Content = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + unmarkSelectedButton.Name + "'";
                unmarkSelectedButton.Content = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + fileButton.Name + "'";
                fileButton.Content = dv[0]["Value"].ToString().Trim();


                // Here the whole filter expression comes from Strings.GetString instead of a Tag
                // built from a control name.
                dv.RowFilter = Strings.GetString(25409);
                productsColumnOne.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(25494);
                productsColumnFour.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(25577);
                productsColumnFive.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(25660);
                productsColumnTwo.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(25757);
                productsColumnThree.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + optionCheckBox.Name + "'";
                optionCheckBox.Content = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + eighthLabel.Name + "'";
                eighthLabel.Content = dv[0]["Value"].ToString().Trim();

                secondAddButton.Content = str;
                removeListButton.Content = str2;

                dv.RowFilter = Strings.GetString(25856);
                seventhLabel.Content = dv[0]["Value"].ToString().Trim();

                // A single lookup supplies the caption for two labels.
                dv.RowFilter = Strings.GetString(25931);
                fourthLabel.Content = dv[0]["Value"].ToString().Trim();
                sixthLabel.Content = dv[0]["Value"].ToString().Trim();

                // The row found for optionsGroup also provides optionOneButton's caption.
                dv.RowFilter = "Tag = '" + optionsGroup.Name + "'";
                optionOneButton.Content = dv[0]["Value"].ToString().Trim();
                optionsGroup.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + optionTwoButton.Name + "'";
                optionTwoButton.Content = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + optionThreeButton.Name + "'";
                optionThreeButton.Content = dv[0]["Value"].ToString().Trim();

                // The text blocks take the value untrimmed, unlike the other captions.
                dv.RowFilter = "Tag = '" + firstTextBlock.Name + "'";
                firstTextBlock.Text = dv[0]["Value"].ToString();

                dv.RowFilter = "Tag = '" + secondTextBlock.Name + "'";
                secondTextBlock.Text = dv[0]["Value"].ToString();

                dv.RowFilter = "Tag = '" + ninthLabel.Name + "'";
                ninthLabel.Content = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(26018);
                secondGridColumnOne.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(26111);
                secondGridColumnTwo.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(26212);
                secondGridColumnThree.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(26311);
                secondGridColumnFour.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(26410);
                secondGridColumnFive.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(26509);
                secondGridColumnSix.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(26612);
                secondGridColumnSeven.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(26713);
                secondGridColumnEight.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + optionFourButton.Name + "'";
                optionFourButton.Content = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + openHprFileButton.Name + "'";
                openHprFileButton.Content = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + optionFiveButton.Name + "'";
                optionFiveButton.Content = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + tenthLabel.Name + "'";
                tenthLabel.Content = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + optionSixButton.Name + "'";
                optionSixButton.Content = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + fifthTab.Name + "'";
                fifthTab.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + sixthTab.Name + "'";
                sixthTab.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(26810);
                thirdGridColumnOne.Header = dv[0]["Value"].ToString().Trim();

                // This uses the same filter as productsColumnThree, so both columns get the same
                // header.
                dv.RowFilter = Strings.GetString(25757);
                thirdGridColumnTwo.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(26903);
                thirdGridColumnThree.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(26998);
                thirdGridColumnFour.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(27085);
                thirdGridColumnFive.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(27172);
                thirdGridColumnSix.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(27259);
                thirdGridColumnSeven.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = Strings.GetString(27346);
                thirdGridColumnEight.Header = dv[0]["Value"].ToString().Trim();

                dv.RowFilter = "Tag = '" + eleventhLabel.Name + "'";
                eleventhLabel.Content = dv[0]["Value"].ToString().Trim();
            }
            catch { }

        }

        /// <summary>
        /// Reads straight from the handler, so it throws if no handler was found in the
        /// DataContext.
        /// </summary>
        public string Projektnamn => this.simProjFileHandler.Projektnamn; 

        #endregion

		#region Events

		/// <summary>
		/// Sets the IsSelected mark on every row highlighted in productsGrid and skips items that
		/// are not ProductInstructionInfo. The grid highlight and this mark are separate;
		/// SaveAsOinButton_Click reads only the mark.
		/// </summary>
		private void MarkSelectedButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            foreach (var item in productsGrid.SelectedItems)
            {
                if (item is Classes.ProductInstructionInfo productInstructionInfo)
                {
                    productInstructionInfo.IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Counterpart of MarkSelectedButton_Click that clears the mark on the highlighted rows.
        /// </summary>
        private void UnmarkSelectedButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            foreach (var item in productsGrid.SelectedItems)
            {
                if (item is Classes.ProductInstructionInfo productInstructionInfo)
                {
                    productInstructionInfo.IsSelected = false;
                }
            }
        }
        /// <summary>
        /// Shows a modal popup that hosts a PinFileViewerUserControl. Only when the dialog returns
        /// true are the viewer's products added to the project; a cancel changes nothing.
        /// </summary>
        private void AddProductsButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            
            PopupWindow popupWindow = new PopupWindow(PopupWindow.ButtonsEnum.OkCancelButtons) {WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner} ;

            popupWindow.AddUserControl(new PinFileViewerUserControl(popupWindow), LanguageHandler.GetLanguageText("ProductListDragNDrop", "Begin order ÖKOSS: Drag and drop product list"), System.Windows.ResizeMode.NoResize);


            if (popupWindow.ShowDialog() == true)
            {
                if (popupWindow.GetAddedUserControl() is PinFileViewerUserControl pinFileViewer)
                {
                    // The collection behind the viewer grid's CustomCollectionView is what gets
                    // passed to AddProductInstruction.
                    var productInstructionInfos = (pinFileViewer.productInstructionFlexGrid.ItemsSource as Classes.CustomCollectionView).SourceCollection;

                    SimProjFileHandler.AddProductInstruction(productInstructionInfos);
                }
            }
        }

        /// <summary>
        /// Returns early when no simulation is selected; otherwise it passes that simulation's
        /// HprFilSökväg to the host's OpenHpr delegate.
        /// </summary>
        private void btnÖppnaHprFil_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Without a selected simulation there is nothing to open.
            if (this.simProjFileHandler.SimuleringsListaSelected == null)
            {
                return;
            }

            this.openHpr.Invoke(sender, this.simProjFileHandler.SimuleringsListaSelected.HprFilSökväg);
        }

        /// <summary>
        /// Adds the chosen stem files that the project does not already have.
        /// </summary>
        private void AddStamfilerButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Lets the user pick several files at once, limited to .stm and .hpr.
            var openFileDialog = new Microsoft.Win32.OpenFileDialog { Multiselect = true, Filter = "Stamfiler (*.stm, *.hpr)|*.stm;*.hpr" };
            if (openFileDialog.ShowDialog() != true)
            {
                return;
            }

            // Names already in Stamfilslista are skipped. For example, picking a.stm and b.hpr
            // when a.stm is already listed adds only b.hpr and sets HasChanges. When every pick is
            // already listed, HasChanges stays as it was.
            foreach (var fileName in openFileDialog.FileNames.Where(f => !simProjFileHandler.Stamfilslista.Contains(f)))
            {
                simProjFileHandler.Stamfilslista.Add(fileName);
                simProjFileHandler.HasChanges = true;
            }
        }

        /// <summary>
        /// Hands the marked products to the host, which opens them in a new object instruction.
        /// </summary>
        private void SaveAsOinButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // ToList takes a snapshot of the marked products, so the host gets a fixed list, which
            // is empty when nothing is marked.
            this.saveAsOin.Invoke(sender, this.simProjFileHandler.Produktlista.Where(p => p.IsSelected).ToList());
        }

        #endregion

        #region Properties

        public SaveAsOinCommand SaveAsOin { get => saveAsOin; set => saveAsOin = value; }
        public OpenHprOinCommand OpenHpr { get => openHpr; set => openHpr = value; }

        #endregion

        #region Methods

        /// <summary>
        /// Does nothing when there is no handler.
        /// </summary>
        public void CancelSimulation()
        {
            simProjFileHandler?.CancelSimulation();
        }

        /// <summary>
        /// Rebuilds StamfilslistaAllSelected from removalList's current selection, storing each
        /// item's ToString. Clearing first drops entries that are no longer selected. The method
        /// only records the selection and removes no files itself.
        /// </summary>
        private void TabortStamfilerButton_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            simProjFileHandler.StamfilslistaAllSelected.Clear();
            foreach (var stamfile in removalList.SelectedItems)
            {
                simProjFileHandler.StamfilslistaAllSelected.Add(stamfile.ToString());
            }

        }

        /// <summary>
        /// Saves by calling the handler's SaveSettings, the same work the explicit
        /// IDocumentFile.Save does.
        /// </summary>
        public void Save()
        {
            this.simProjFileHandler.SaveSettings();
        }

        #endregion

        #region IDocumentFile Members
        /// <summary>
        /// Reports false when there is no handler.
        /// </summary>
        public bool GetHasChanges()
        {
            return this.simProjFileHandler?.HasChanges ?? false;
        }

        /// <summary>
        /// The file name is stored only in the handler; GetFileName and SetFileName pass straight
        /// through to it.
        /// </summary>
        public string GetFileName()
        {
            return this.simProjFileHandler.Filename; 
        }

        public void SetFileName(string filename)
        {
            this.simProjFileHandler.Filename = filename;
        }

        public FileTypeEnum GetFileType()
        {
            return FileTypeEnum.SimProj;
        }

        /// <summary>
        /// Ignores the requested StanForD version and saves the same settings as Save().
        /// </summary>
        void IDocumentFile.Save(StanForD2010VersionEnum stanForDVersion)
        {
            this.simProjFileHandler.SaveSettings();
        }

        /// <summary>
        /// Returns true without doing any other work.
        /// </summary>
        public bool HandleChanges()
        {
            return true;
        }

        #endregion
    }
}
