/*
 * Shows a StanForD production file in a read-only, tabbed view. The constructor localizes the
 * headers and disables the control, then hands the file name to a BackgroundWorker, whose DoWork
 * builds a TotalHarvestedProductionHandler off the UI thread. When the worker completes, the UI
 * thread binds that handler's contact, header, machine and extension data to the child controls
 * and enables the control again. The handler field is the state shared by the two threads; the
 * completion handler reads it only after DoWork has assigned it.
 */
using App.Threading;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using SilviA.ViewModel;
using SilviA.ViewModel.StanForD_v3p6;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
namespace SilviA.UserControls.StanForD_v3p6
{ 
  /// <summary>
  /// Interaction logic for TotalHarvestedProductionUserControl.xaml
  /// </summary>
  public partial class TotalHarvestedProductionUserControl : UserControl
  {
    /// <summary>
    /// Runs the file parsing off the UI thread. It is started once, from the constructor.
    /// </summary>
    private readonly BackgroundWorker m_BackgroundWorker;
    /// <summary>
    /// Set by DoWork on the worker thread and read on the UI thread. It stays null until loading
    /// succeeds.
    /// </summary>
    private TotalHarvestedProductionHandler m_TotalHarvestedProductionHandler;

    public TotalHarvestedProductionUserControl(string filename) : base()
    {
      InitializeComponent();
      InitializeLanguage();
      // Keeps the control and its children, including the diagram button, unusable until the
      // handler exists.
      IsEnabled = false;

      #region Setup BackgroundWork
      m_BackgroundWorker = new BackgroundWorker()
                             {
                               WorkerReportsProgress = false,
                               WorkerSupportsCancellation = false
                             };
      // Both handlers are attached before RunWorkerAsync, so completion cannot be missed.
      m_BackgroundWorker.DoWork += new DoWorkEventHandler(this.BackgroundWorker_DoWork);
      m_BackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.m_BackgroundWorker_RunWorkerCompleted);
      // The file name becomes e.Argument in BackgroundWorker_DoWork.
      m_BackgroundWorker.RunWorkerAsync(filename);
      #endregion
    }

    private void m_BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // An exception from DoWork arrives here as e.Error. Rethrowing it raises it on the UI
      // thread, and the control stays disabled.
      if (e.Error != null)
      {
        throw e.Error;
      }
      else
      {
        // This is set before the SetBinding further down. That binding only names a path, so it
        // needs a DataContext to resolve against.
        this.RootGrid.DataContext = this.m_TotalHarvestedProductionHandler;
        LoggingContractorContact.SetReadonly(true);
        LoggingContractorContact.SetHeader("LoggingContractor");
        LoggingContractorContact.DataContext = this.m_TotalHarvestedProductionHandler.LoggingContractorInformation;

        MachineOwnerContact.SetReadonly(true);
        MachineOwnerContact.SetHeader("Machine Owner");
        MachineOwnerContact.DataContext = this.m_TotalHarvestedProductionHandler.MachineOwnerInformation;

        this.SelectedOperatorContact.SetHeader("Machine Owner");
        this.SelectedOperatorContact.SetReadonly(true);
        // Follows the operator chosen in OperatorComboBox.
        this.SelectedOperatorContact.SetBinding(DataContextProperty, nameof(TotalHarvestedProductionHandler.SelectedOperatorContactInformation));

        this.OperatorComboBox.ItemsSource = this.m_TotalHarvestedProductionHandler.OperatorContactInformation;

        this.FileInformationView.DataContext = this.m_TotalHarvestedProductionHandler.MessageHeader;
        
        this.MachineTypeView.DataContext = this.m_TotalHarvestedProductionHandler.TotalHarvestedProductionType;

        this.FirstExtensionTree.LoadExtension(true, this.m_TotalHarvestedProductionHandler.TotalHarvestedProductionType.Extension);
        // The first Machine entry must exist and must be a MachineType. Otherwise the index or the
        // cast throws here, and IsEnabled is never set back to true.
        this.SecondExtensionTree.LoadExtension(true, ((MachineType)this.m_TotalHarvestedProductionHandler.TotalHarvestedProductionType.Machine[0]).Extension);
        IsEnabled = true;
      }
    }

    private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      try
      {
        // Any failure while building the handler leaves the field null and goes to the catch
        // below.
        this.m_TotalHarvestedProductionHandler = new TotalHarvestedProductionHandler(e.Argument as string);
      }
      catch (Exception ex)
      {
        // The localized text is a format string. Its {0}, {1} and {2} receive the file name, a
        // newline and the inner message. The default text has no placeholders, so with it only
        // that fixed sentence is shown.
        throw new Exception(string.Format(LanguageHandler.GetLanguageText("ProductionWarningFileInvalid", "File is not a StanForD file:"),
                                          e.Argument, Environment.NewLine, ex.Message));
      }
    }


    /// <summary>
    /// Shows the production of this file in a diagram window.
    /// </summary>
    private void DiagramButton_Click(object sender, RoutedEventArgs e)
    {
      var popupWindow = new PopupWindow(PopupWindow.ButtonsEnum.CloseButton) { WindowStartupLocation = WindowStartupLocation.CenterOwner };
      // The diagram reuses the already loaded handler instead of reading the file again. The
      // window title is the bare file name without its directory.
      popupWindow.AddUserControl(new DiagramUserControl(new SilviA.Classes.FileInfoItem(this.m_TotalHarvestedProductionHandler.FileName), this.m_TotalHarvestedProductionHandler), System.IO.Path.GetFileName(this.m_TotalHarvestedProductionHandler.FileName), ResizeMode.CanResizeWithGrip);
      popupWindow.ShowDialog();
    }

    /// <summary>
    /// Returns null until the background load has completed successfully.
    /// </summary>
    public TotalHarvestedProductionHandler TotalHarvestedProductionHandler
    {
      get { return this.m_TotalHarvestedProductionHandler; }
    }

    /// <summary>
    /// Sets tab, column and label captions from the language table. One DataView is reused: each
    /// RowFilter assignment replaces the previous filter, and filter[0] takes the first matching
    /// row.
    /// </summary>
    private void InitializeLanguage()
    {
      try
      {
        // The table is picked by source path and the current AppInfo.Language. The rows then come
        // from its "ExtensionTreeViewUserControl" table.
        DataView filter = LanguageHandler.GetLanguageForSource("UserControls/StanForD_v3p6/SpeciesDistributionTableUserControl.xaml.cs", AppInfo.Language).Tables["ExtensionTreeViewUserControl"].DefaultView;
        // Most lookups match on the XAML element's Name, so renaming an element in XAML also
        // changes which row supplies its caption.
        filter.RowFilter = "Control = '" + this.ProductionTab.Name + "'";
        this.ProductionTab.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = "Control = '" + this.DetailsTab.Name + "'";
        this.DetailsTab.Header = filter[0]["valueString"].ToString().Trim();
        // The column headers use filter expressions returned by Strings.GetString. The same key
        // gives the same caption in each grid where it is repeated.
        filter.RowFilter = Strings.GetString(67276);
        this.HarvestColumn01.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67353);
        this.HarvestColumn02.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67442);
        this.HarvestColumn03.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67529);
        this.HarvestColumn04.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67606);
        this.HarvestColumn05.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67687);
        this.HarvestColumn06.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67768);
        this.HarvestColumn07.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67863);
        this.HarvestColumn08.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67958);
        this.SecondGridColumn01.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67353);
        this.SecondGridColumn02.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67529);
        this.SecondGridColumn03.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67606);
        this.SecondGridColumn04.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67687);
        this.SecondGridColumn05.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67768);
        this.SecondGridColumn06.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67863);
        this.SecondGridColumn07.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(68011);
        this.ThirdGridColumn01.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67442);
        this.ThirdGridColumn02.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67529);
        this.ThirdGridColumn03.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(68072);
        this.ThirdGridColumn04.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(68161);
        this.ThirdGridColumn05.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67606);
        this.ThirdGridColumn06.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = Strings.GetString(67687);
        this.ThirdGridColumn07.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = "Control = '" + this.OperatorTab.Name + "'";
        this.OperatorTab.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = "Control = '" + this.ContactTab.Name + "'";
        this.ContactTab.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = "Control = '" + this.ContractorTab.Name + "'";
        this.ContractorTab.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = "Control = '" + this.ExtensionTab.Name + "'";
        this.ExtensionTab.Header = filter[0]["valueString"].ToString().Trim();
        filter.RowFilter = "Control = '" + this.NoteLabel.Name + "'";
        // NoteLabel is a label, so its text goes to Content instead of Header.
        this.NoteLabel.Content = filter[0]["valueString"].ToString().Trim();

        // The tree tab and its two groups are captioned by ExtensionTreeViewUserControl's own
        // static routine.
        ExtensionTreeViewUserControl.InitializeLanguage_ExtensionTreeViewUserControl(this.TreeTab, this.FirstTreeGroup, this.SecondTreeGroup);
      }
      catch
      {

      }
    }



  }
}
