/*
 * Shows a forwarded-production file in a read-only, tabbed view. The constructor fills the tab,
 * group, label and column captions with localized text, disables the control, and starts a
 * background load of the named file. The worker thread builds a DeliveryEstimationFormatter and
 * parses the file into the shared _fileObject field. The completion handler, back on the calling
 * thread, then binds that object, its header, its first machine, its species and product
 * definitions and its extensions to the child views. The control is enabled only after every
 * binding step has run, so a load error or data that breaks a binding step leaves it disabled.
 */
using System;
using App.Threading;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using SilviA.ViewModel;

namespace SilviA.UserControls.StanForD_v3p6
{
    public partial class ForwardedProductionUserControl
    {
        /// <summary>
        /// Parsed file. It is written on the worker thread in BackgroundWorker_DoWork, and the
        /// completion handler reads it only after DoWork has returned.
        /// </summary>
        private DeliveryEstimationFormatter _fileObject;
        /// <summary>
        /// Created anew by each LoadFile call. The constructor calls LoadFile once, so each control
        /// instance starts one worker.
        /// </summary>
        private System.ComponentModel.BackgroundWorker _backgroundWorker;
        /// <summary>
        /// Source key for localization lookups. The caption table in
        /// Initialize_ForwardedProductionUserControl and the load-failure message text are both
        /// looked up under it.
        /// </summary>
        private const string GlobalResource = "ForwardedProductionUserControl";
  
        /// <summary>
        /// The order matters. InitializeComponent creates the named child controls that the
        /// localization step writes to. Disabling the control before LoadFile keeps the user away
        /// from empty views while the file loads in the background. The constructor returns before
        /// the file has been parsed.
        /// </summary>
        public ForwardedProductionUserControl(string filename)
        {
            InitializeComponent();

            // Captions are set first, so the tabs already show localized text while the control is
            // disabled during loading.
            Initialize_ForwardedProductionUserControl();

            // Set back to true only as the last step of the completion handler.
            IsEnabled = false;

            LoadFile(filename);
        }

        /// <summary>
        /// Returns as soon as the worker has started. The results arrive through the completion
        /// handler.
        /// </summary>
        private void LoadFile(string filename)
        {
            // Progress reporting and cancellation are both off, so once the worker starts it runs
            // to the end, and RunWorkerCompleted is the only outcome signal. BackgroundWorker
            // raises RunWorkerCompleted through the synchronization context captured by
            // RunWorkerAsync. That is why the completion handler can set DataContext on child
            // controls directly.
            _backgroundWorker = new System.ComponentModel.BackgroundWorker
            {
                WorkerReportsProgress = false,
                WorkerSupportsCancellation = false
            };
            // Both handlers are attached before RunWorkerAsync, so the completion event is in
            // place before the worker can finish.
            _backgroundWorker.DoWork += BackgroundWorker_DoWork;
            _backgroundWorker.RunWorkerCompleted += m_BackgroundWorker_RunWorkerCompleted;

            // Kick off the worker thread to begin loading the data.
            _backgroundWorker.RunWorkerAsync(filename);
        }

        /// <summary>
        /// Runs on a thread-pool thread and touches no UI element; it only fills _fileObject.
        /// BackgroundWorker catches any exception thrown here and passes it to the completion
        /// handler as e.Error, so the failure does not escape on the worker thread.
        /// </summary>
        void BackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // A fresh formatter is created for each load. If LoadFile throws, _fileObject
                // still holds this partly loaded instance, but the completion handler stops at
                // e.Error before reading it.
                _fileObject = new DeliveryEstimationFormatter();
                // The argument is the filename that LoadFile passed to RunWorkerAsync.
                _fileObject.LoadFile(e.Argument as string);
            }
            catch (Exception ex)
            {
                // Rewraps the failure with a localized message. The format arguments are the
                // filename, a line break and the original exception's message, in that order, so
                // placeholders 0, 1 and 2 in the resource text receive them.
                throw new Exception(string.Format(LanguageHandler.GetLanguageText(GlobalResource, "FILE_FAIL_LOAD_STAN_FOR_D"),
                    e.Argument, Environment.NewLine, ex.Message));
            }
        }

        /// <summary>
        /// Runs after DoWork has finished, whether it succeeded or threw. A stored error is
        /// rethrown here on the UI side before any binding, so the control stays disabled. Binding
        /// goes from the whole formatter down to its parts, and many steps index Machine[0], so the
        /// file needs at least one machine. With none, the indexing throws and IsEnabled is never
        /// set back to true.
        /// </summary>
        void m_BackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // throw new exception if any
            if (e.Error != null)
                throw e.Error;

            // Take the Data object and load it into the
            // View
            rootGrid.DataContext = _fileObject;

            // General file information
            operatorInfoView.DataContext = _fileObject;
            // The header argument is a resource key string passed through unchanged. The contact
            // info view is made read-only because this control only displays file content.
            operatorInfoView.contactInfo.SetHeader("FILE_WARUCELL_ROOTNODE");
            operatorInfoView.contactInfo.SetReadonly(true);

            // Machine information
            buyerContactView.SetReadonly(true);
            // LoggingContractor may be absent. SetReadonly runs before this check, so the buyer
            // view is read-only either way. When the contractor is null, its DataContext is not
            // assigned here and keeps whatever it had before.
            if (_fileObject.ForwardedProduction.Machine[0].LoggingContractor != null)
            {
                buyerContactView.DataContext = _fileObject.ForwardedProduction.Machine[0].LoggingContractor;
            }

            // Machine Owner
            ownerContactView.SetReadonly(true);
            // Same pattern as the buyer view: read-only is applied regardless, and the owner view
            // is bound only when MachineOwner is present.
            if (_fileObject.ForwardedProduction.Machine[0].MachineOwner != null)
            {
                ownerContactView.DataContext = _fileObject.ForwardedProduction.Machine[0].MachineOwner;
            }

            // File information: the control reads the message header.
            fileInfoView.DataContext = _fileObject.ForwardedProduction.ForwardedProductionHeader;

            // Object information: the control reads the machine's first object definition.
            objectInfoView.DataContext = _fileObject.ForwardedProduction.Machine[0];
            // The machine control reads the file's first machine.
            machineView.DataContext = _fileObject.ForwardedProduction;

            // Set forwarder definitions
            spiPinView.SetForwarderData(_fileObject.ForwardedProduction.Machine[0].SpeciesGroupDefinition, _fileObject.ForwardedProduction.Machine[0].ProductDefinition);

            // Add extensions
            extensionTreeA.LoadExtension<ExtensionType>(true, new ExtensionType[] { _fileObject.ForwardedProduction.Extension });
            // Each extension tree receives a one-element array wrapping a single Extension object.
            // The first tree gets the file-level extension and the second gets the first machine's
            // extension, with the same leading true argument for both.
            extensionTreeB.LoadExtension<ExtensionType>(true, new ExtensionType[] { _fileObject.ForwardedProduction.Machine[0].Extension });

            // enable view
            IsEnabled = true;
        }

        /// <summary>
        /// Sets the caption of each named tab, group box, label and column from the localization
        /// table, matching each control by name. Every lookup follows one pattern: set the
        /// DataView's RowFilter to rows whose name column equals the control's name, read the
        /// message column of the first matching row, and trim it. The whole sequence sits in one
        /// try with an empty catch. The first lookup that throws, for example a control with no
        /// matching row making gridView[0] fail, stops the rest, and every later control keeps the
        /// text from its XAML.
        /// </summary>
        private void Initialize_ForwardedProductionUserControl()
        {
            try
            {
                // The control-text table comes from this control's resource source in the current
                // application language. Its DefaultView is reused for every lookup, so each new
                // RowFilter replaces the previous one rather than narrowing it.
                var gridView = LanguageHandler.GetLanguageForSource(GlobalResource, AppInfo.Language).Tables[LHControlType.Text].DefaultView;

                // Example: for the tab named operatorTab, the filter selects rows whose name
                // column equals 'operatorTab'. If several rows match, only the first in view order
                // is used.
                gridView.RowFilter = LHPropertyName.Name + "='" + operatorTab.Name + "'";
                // The cell is converted with ToString and then trimmed, which removes surrounding
                // whitespace stored in the table. A DBNull cell becomes an empty caption.
                operatorTab.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + machineTab.Name + "'";
                machineTab.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + ownerTab.Name + "'";
                ownerTab.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + contactTab.Name + "'";
                contactTab.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + contactGroup.Name + "'";
                contactGroup.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + contactNameLabel.Name + "'";
                contactNameLabel.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + contactPhoneLabel.Name + "'";
                contactPhoneLabel.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + contactEmailLabel.Name + "'";
                contactEmailLabel.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + addressGroup.Name + "'";
                addressGroup.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + addressLine1Label.Name + "'";
                addressLine1Label.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + addressLine2Label.Name + "'";
                addressLine2Label.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + addressPostCodeLabel.Name + "'";
                addressPostCodeLabel.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + fileInfoTab.Name + "'";
                fileInfoTab.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + speciesTab.Name + "'";
                speciesTab.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + speciesGroup.Name + "'";
                speciesGroup.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                // Columns are keyed by their field identifier through nameof rather than a Name
                // property. Renaming a column field changes the key it is looked up under, so the
                // table needs a row with the new name.
                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(speciesNameColumn) + "'";
                speciesNameColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(speciesCodeColumn) + "'";
                speciesCodeColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(speciesVolumeColumn) + "'";
                speciesVolumeColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(speciesCountColumn) + "'";
                speciesCountColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(speciesShareColumn) + "'";
                speciesShareColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(speciesDiameterColumn) + "'";
                speciesDiameterColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(speciesHeightColumn) + "'";
                speciesHeightColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + assortmentGroup.Name + "'";
                assortmentGroup.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + assortmentLabel.Name + "'";
                assortmentLabel.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(assortmentNameColumn) + "'";
                assortmentNameColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(assortmentCodeColumn) + "'";
                assortmentCodeColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(assortmentVolumeColumn) + "'";
                assortmentVolumeColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(assortmentCountColumn) + "'";
                assortmentCountColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(assortmentShareColumn) + "'";
                assortmentShareColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(assortmentDiameterColumn) + "'";
                assortmentDiameterColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(assortmentLengthColumn) + "'";
                assortmentLengthColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + productionTab.Name + "'";
                productionTab.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + productionGroup.Name + "'";
                productionGroup.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(productionNameColumn) + "'";
                productionNameColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(productionVolumeColumn) + "'";
                productionVolumeColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(productionCodeColumn) + "'";
                productionCodeColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(productionCountColumn) + "'";
                productionCountColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(productionShareColumn) + "'";
                productionShareColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + remarksLabel1.Name + "'";
                remarksLabel1.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + remarksLabel3.Name + "'";
                remarksLabel3.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + deliveryGroup.Name + "'";
                deliveryGroup.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(deliveryNameColumn) + "'";
                deliveryNameColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(deliveryCodeColumn) + "'";
                deliveryCodeColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(deliveryVolumeColumn) + "'";
                deliveryVolumeColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(deliveryCountColumn) + "'";
                deliveryCountColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(deliveryShareColumn) + "'";
                deliveryShareColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(deliveryDiameterColumn) + "'";
                deliveryDiameterColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(deliveryLengthColumn) + "'";
                deliveryLengthColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + damageGroup.Name + "'";
                damageGroup.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(damageCodeColumn) + "'";
                damageCodeColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + remarksGroup.Name + "'";
                remarksGroup.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + summaryTab.Name + "'";
                summaryTab.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + summaryLabel.Name + "'";
                summaryLabel.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + summaryGroup.Name + "'";
                summaryGroup.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(summaryNameColumn) + "'";
                summaryNameColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(summaryCodeColumn) + "'";
                summaryCodeColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(summaryVolumeColumn) + "'";
                summaryVolumeColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(summaryCountColumn) + "'";
                summaryCountColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(summaryShareColumn) + "'";
                summaryShareColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(summaryDiameterColumn) + "'";
                summaryDiameterColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(summaryLengthColumn) + "'";
                summaryLengthColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(summaryPriceColumn) + "'";
                summaryPriceColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + nameof(summaryTotalColumn) + "'";
                summaryTotalColumn.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + totalsGroup.Name + "'";
                totalsGroup.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                // Only these odd-numbered totals labels get captions here: 1, then 5 through 31 in
                // steps of two.
                gridView.RowFilter = LHPropertyName.Name + "='" + totalsLabel1.Name + "'";
                totalsLabel1.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + totalsLabel5.Name + "'";
                totalsLabel5.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + totalsLabel7.Name + "'";
                totalsLabel7.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + totalsLabel9.Name + "'";
                totalsLabel9.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + totalsLabel11.Name + "'";
                totalsLabel11.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + totalsLabel13.Name + "'";
                totalsLabel13.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + totalsLabel15.Name + "'";
                totalsLabel15.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + totalsLabel17.Name + "'";
                gridView.RowFilter = LHPropertyName.Name + "='" + totalsLabel17.Name + "'";
                totalsLabel17.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + totalsLabel19.Name + "'";
                totalsLabel19.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + totalsLabel21.Name + "'";
                totalsLabel21.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + totalsLabel23.Name + "'";
                totalsLabel23.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + totalsLabel25.Name + "'";
                totalsLabel25.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + totalsLabel27.Name + "'";
                totalsLabel27.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + totalsLabel29.Name + "'";
                totalsLabel29.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + totalsLabel31.Name + "'";
                totalsLabel31.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + notesTab.Name + "'";
                notesTab.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + forwarderTab.Name + "'";
                forwarderTab.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + ownerContactTab.Name + "'";
                ownerContactTab.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + buyerTab.Name + "'";
                buyerTab.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + treeTab.Name + "'";
                treeTab.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + extensionGroupA.Name + "'";
                extensionGroupA.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + extensionGroupB.Name + "'";
                extensionGroupB.Header = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                // The assortment and delivery total labels both receive the text stored under
                // deliveryTotalLabel's name. assortmentTotalLabel has no lookup of its own.
                gridView.RowFilter = LHPropertyName.Name + "='" + deliveryTotalLabel.Name + "'";
                assortmentTotalLabel.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();
                deliveryTotalLabel.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();

                gridView.RowFilter = LHPropertyName.Name + "='" + remarksLabel5.Name + "'";
                remarksLabel5.Content = gridView[0][LHPropertyName.TextMessage].ToString().Trim();


                // Runs after the captions above are set and inside the same try, so it is skipped
                // if any earlier lookup threw. It receives the tree tab and both extension group
                // boxes after they already carry their captions.
                ExtensionTreeViewUserControl.InitializeLanguage_ExtensionTreeViewUserControl(
                    treeTab,
                    extensionGroupA,
                    extensionGroupB
                );
            }
            catch
            {
            }
        }
    }
}
