/*
 * Runs the main ribbon window of a WPF desktop editor for StanForD files. Each open document is a
 * C1TabItem in ContentTabControl, with a FileInfoItem as its Header and the editor control as its
 * Content. The constructor sets the language of the ribbon texts, checks subscription expiry and
 * restores quick access choices. It also starts a one-second timer that adds an asterisk to the
 * selected tab's name while that tab has unsaved changes. IsTabDirty is the one test for unsaved
 * changes, and the timer, the tab closing handler, SaveCheck on window close and Save All all use
 * it. Ribbon and backstage handlers pass file work to the MainWindowHandler view model and open
 * tools in modal PopupWindow dialogs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using App.Threading;
using C1.WPF;
using Fluent;
using SilviA.Classes;
using SilviA.UserControls;
using SilviA.ViewModel;

namespace SilviA
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// View model taken from the DataContext that XAML creates; handlers here pass file
        /// opening, saving and tab creation to it.
        /// </summary>
        internal readonly MainWindowHandler ViewModel;

        public MainWindow()
        {
            InitializeComponent();

            // InitializeComponent must run first, since the view model comes from the XAML
            // DataContext; if that is not a MainWindowHandler, the cast yields null and the next
            // line throws.
            this.ViewModel = this.DataContext as MainWindowHandler;
            // Initializing stays true until the end of the constructor, so restoring the quick
            // access check boxes below does not make the Checked and Unchecked handlers write the
            // settings back.
            this.ViewModel.Initializing = true;

            this.UpdateUi();

            // These static references let PopupWindow and MainWindowHandler reach this window
            // without being handed it.
            PopupWindow.MainWindowReference = this;
            MainWindowHandler.MainWindowInstance = this;

            this.DataContext = this.ViewModel;

            AppInfo.MainWindow = this.ViewModel;

            // The backstage recent files list shows the handler's own collection rather than a
            // copy.
            this.RecentFilesList.ItemsSource = this.ViewModel.RecentFileListHandler.RecentFiles;

            // A DispatcherTimer raises Tick on the UI thread, so CheckForUnsavedData can change
            // tab headers directly; it runs once a second for the life of the window.
            var dt = new DispatcherTimer
            {
                Interval = TimeSpan.FromMilliseconds(1000)
            };

            dt.Tick += this.CheckForUnsavedData;

            dt.Start();

            // This runs before Show, so an expiry warning box appears before the main window does.
            this.LicensedInformation();

            this.LicensedButton.Visibility = LicensingHandler.UnicumLicensed ? Visibility.Visible : Visibility.Collapsed;

            // The window is shown from inside the constructor, before the module visibility and
            // quick access state below are applied.
            this.Show();

            this.MenuItem09.Visibility = LicensingHandler.IsModuleLicensed(WeekDay.Friday) ? Visibility.Visible : Visibility.Collapsed;
            // Button25 copies MenuItem09's visibility, so both follow the same licence check.
            this.Button25.Visibility = this.MenuItem09.Visibility;

            // Only the two named items are restored from settings; any other quick access item
            // keeps its XAML state.
            foreach (QuickAccessMenuItem qami in this.MainRibbon.QuickAccessItems)
            {
                if (qami.Name == "QuickAccessSaveButton")
                {
                    qami.IsChecked = Properties.Settings.Default.QuickAccessSaveButtonChecked;
                }

                if (qami.Name == "QuickAccessOpenButton")
                {
                    qami.IsChecked = Properties.Settings.Default.QuickAccessOpenButtonChecked;
                }
            }

            // From here on, checking or unchecking the quick access items is stored in the
            // settings.
            this.ViewModel.Initializing = false;
        }

        /// <summary>
        /// Shows at most one expiry warning per start, for an active subscription with a fixed
        /// duration, in two stages: from 14 days before Expiration and again from 7 days before.
        /// Settings.LicenseWarning remembers the last stage shown. Example with Expiration at day
        /// D: with nothing stored and now at D-10, it warns and stores D-14. Later starts before
        /// D-7 find D-14 and stay quiet. A start at D-5 finds D-14, not D-7, so it warns and stores
        /// D-7, and nothing more is shown while Expiration stays the same.
        /// </summary>
        private void LicensedInformation()
        {
            LicenseSession license = AppInfo.CreateDefaultSettings();
            // All three conditions must hold: an inactive licence, a non-subscription licence or
            // any duration kind other than LicenseDuration.Duration gives no warning.
            if (!license.IsActive()) return;
            if (!license.Subscription) return;

            if (license.LicenseDuration != LicenseDuration.Duration) return;

            var endDate = license.Expiration;
            var firstWarningDate = endDate.AddDays(-14);
            var secondWarningDate = endDate.AddDays(-7);

            // DateTime.MinValue means no warning has been stored yet.
            if (Properties.Settings.Default.LicenseWarning == DateTime.MinValue)
            {
                // If the first start with nothing stored is already past D-7, this one warning
                // stores the first-stage date, so the next start warns again for the second stage.
                if (DateTime.Now >= firstWarningDate)
                {
                    this.ShowWarning(endDate);
                    Properties.Settings.Default.LicenseWarning = firstWarningDate;
                    Properties.Settings.Default.Save();
                }
            }
            else
            {
                // Stage one matches only between the two dates, and the return keeps the
                // second-stage test from also firing in the same run.
                if (DateTime.Now >= firstWarningDate && DateTime.Now < secondWarningDate)
                {
                    if (firstWarningDate != Properties.Settings.Default.LicenseWarning)
                    {
                        this.ShowWarning(endDate);
                        Properties.Settings.Default.LicenseWarning = firstWarningDate;
                        Properties.Settings.Default.Save();
                        return;
                    }
                }

                if (DateTime.Now >= secondWarningDate)
                {
                    // The stored value is compared with this stage's exact date, so a renewed
                    // licence with a new Expiration produces new dates and warns again.
                    if (secondWarningDate != Properties.Settings.Default.LicenseWarning)
                    {
                        this.ShowWarning(endDate);
                        Properties.Settings.Default.LicenseWarning = secondWarningDate;
                        Properties.Settings.Default.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Joins the two language texts with a space and fills {0} of the joined format with the
        /// days left, formatted "00". For example, 9.6 days left gives "10" and 5.2 days gives
        /// "05". Because the texts are joined before formatting, the placeholder may sit in either
        /// text.
        /// </summary>
        private void ShowWarning(DateTime endDate)
        {
            double daysRemaining = (endDate - DateTime.Now).TotalDays;
            string message = LanguageHandler.GetLanguageText("UserInterfaceTexts", "LicenseDatesMessage");
            string license = LanguageHandler.GetLanguageText("UserInterfaceTexts", Strings.GetString(3750));
            var result = MessageBox.Show(string.Format(message + " " + license, daysRemaining.ToString("00")),
                AppInfo.ProductLabel);
            // Each caller assigns the stage's warning date right after this returns, so that date,
            // not this timestamp, is what gets saved.
            Properties.Settings.Default.LicenseWarning = DateTime.Now;
        }

        /// <summary>
        /// Checks if there are unsaved tab items, then sets the text value to indicate unsaved data.
        /// </summary>
        private void CheckForUnsavedData(object sender, EventArgs e)
        {
            // With no tabs open the label is cleared; otherwise only the selected tab is checked
            // on each tick.
            if (!ContentTabControl.HasItems)
            {
                this.ViewModel.DirtyLabel = string.Empty;
            }
            else
            {
                // If the selected tab's Header is not a FileInfoItem, nothing changes and the
                // label keeps its last value.
                FileInfoItem fi = this.ViewModel.SelectedTabItem.Header as FileInfoItem;
                if (fi != null)
                {
                    if (this.IsTabDirty(this.ViewModel.SelectedTabItem))
                    {
                        this.ViewModel.DirtyLabel = LanguageHandler.GetLanguageText("UserInterfaceTexts", "WarningUnsavedData");

                        // The Contains test keeps repeated ticks from adding more asterisks.
                        if (!fi.FileName.Contains("*"))
                        {
                            fi.FileName = fi.FileName + "*";
                            // Setting Header to null first makes the tab rebuild its header from
                            // fi, since assigning the same object again would not count as a
                            // change.
                            this.ViewModel.SelectedTabItem.Header = null;
                            this.ViewModel.SelectedTabItem.Header = fi;
                        }
                    }
                    else
                    {
                        // No unsaved data.
                        if (fi.FileName.Contains("*"))
                        {
                            // Replace removes every asterisk in the name, not only the last one.
                            fi.FileName = fi.FileName.Replace("*", "");
                            this.ViewModel.SelectedTabItem.Header = null;
                            this.ViewModel.SelectedTabItem.Header = fi;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Updates the UI, when necessary.
        /// </summary>
        private void UpdateUi()
        {
            // Reads the UserInterfaceText table of the current language once. For each control it
            // filters the view to the row whose MessageName equals the control's Name and takes
            // that row's trimmed MessageText. Some controls share a row: Label01 and Button03
            // reuse BackstageTab01's text, and Button02 reuses Button05's. A few filters come from
            // Strings.GetString instead of a control name.
            try
            {
                DataView dw = LanguageHandler.GetLanguageForSource("UserInterfaceTexts", AppInfo.Language).Tables["UserInterfaceText"].DefaultView;
                dw.RowFilter = "MessageName = '" + this.Button01.Name + "'";
                // dw[0] throws when a filter matches no row; the catch then ends the method, so
                // every control after the missing key keeps its XAML header.
                this.Button01.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.BackstageTab02.Name + "'";
                this.BackstageTab02.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.MenuItem01.Name + "'";
                this.MenuItem01.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.MenuItem02.Name + "'";
                this.MenuItem02.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.MenuItem03.Name + "'";
                this.MenuItem03.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.MenuItem04.Name + "'";
                this.MenuItem04.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.BackstageTab01.Name + "'";
                this.BackstageTab01.Header = dw[0]["MessageText"].ToString().Trim();
                this.Label01.Content = dw[0]["MessageText"].ToString().Trim();
                this.Button03.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button05.Name + "'";
                this.Button05.Header = dw[0]["MessageText"].ToString().Trim();
                this.Button02.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button06.Name + "'";
                this.Button06.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button07.Name + "'";
                this.Button07.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button08.Name + "'";
                this.Button08.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button10.Name + "'";
                this.Button10.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.CloseAppButton.Name + "'";
                this.CloseAppButton.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.RibbonTab01.Name + "'";
                this.RibbonTab01.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.GroupBox01.Name + "'";
                this.GroupBox01.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button11.Name + "'";
                this.Button11.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button12.Name + "'";
                this.Button12.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button13.Name + "'";
                this.Button13.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = Strings.GetString(3828);
                this.Button14.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button14.Name + "'";
                this.Button14.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.GroupBox03.Name + "'";
                this.GroupBox03.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button18.Name + "'";
                this.Button18.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button19.Name + "'";
                this.Button19.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.RibbonTab02.Name + "'";
                this.RibbonTab02.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.GroupBox04.Name + "'";
                this.GroupBox04.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button20.Name + "'";
                this.Button20.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button21.Name + "'";
                this.Button21.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.GroupBox05.Name + "'";
                this.GroupBox05.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button26.Name + "'";
                this.Button26.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button27.Name + "'";
                this.Button27.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button28.Name + "'";
                this.Button28.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.GroupBox02.Name + "'";
                this.GroupBox02.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button17.Name + "'";
                this.Button17.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button22.Name + "'";
                this.Button22.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button23.Name + "'";
                this.Button23.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.GroupBox07.Name + "'";
                this.GroupBox07.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button15.Name + "'";
                this.Button15.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button24.Name + "'";
                this.Button24.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button25.Name + "'";
                this.Button25.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.GroupBox06.Name + "'";
                this.GroupBox06.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.MenuItem08.Name + "'";
                this.MenuItem08.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button04.Name + "'";
                this.Button04.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = Strings.GetString(3921);
                this.Label02.Content = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = Strings.GetString(3976);
                this.MenuItem05.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = Strings.GetString(4085);
                this.MenuItem06.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = Strings.GetString(4194);
                this.Backstage.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = Strings.GetString(4245);
                this.Button09.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = "MessageName = '" + this.Button29.Name + "'";
                this.Button29.Header = dw[0]["MessageText"].ToString().Trim();
                dw.RowFilter = Strings.GetString(4362);
                this.MenuItem07.Header = dw[0]["MessageText"].ToString().Trim();
                // The licensed user label is set here as well, so it also stays unset when an
                // earlier lookup fails.
                this.LicensedUserLabel.Content = LicensingHandler.LicensedUser;
            }
            catch
            {
                // Any failure, including a missing table, is swallowed, and the window opens with
                // whatever texts were set up to that point.
                return;
            }
        }

        /// <summary>
        /// Decides whether a closing tab may close. Tabs without a FileInfoItem header close
        /// without a prompt. For the file type keyed by Strings.GetString(4471), the simulation is
        /// cancelled before the dirty check, so it stops even if the user then keeps the tab. A
        /// clean tab closes at once; a dirty one asks Yes, No or Cancel.
        /// </summary>
        private void tabItem_TabClosing(object sender, CancelSourceEventArgs e)
        {
            AppInfo.ClearKeyboardFocus();

            if (e.Source is C1TabItem cti)
            {
                if (!(cti.Header is FileInfoItem fi)) return;

                // FileType is lowered before it is compared with the key.
                if (fi.FileType.ToLower() == Strings.GetString(4471))
                {
                    var sptuc = cti.Content as SimProjUserControl;
                    sptuc?.CancelSimulation();
                }

                if (!this.IsTabDirty(cti)) return;

                var msgResult = MessageBox.Show(LanguageHandler.GetLanguageText("DialogsText", "AskForSave"), AppInfo.ProductLabel, MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);

                if (msgResult == MessageBoxResult.Yes)
                {
                    // A save that was cancelled, refused or failed keeps the tab open.
                    e.Cancel = !this.ViewModel.SaveAndClosTabItem(cti);
                }
                else if (msgResult == MessageBoxResult.No)
                {
                    // With Header and Content cleared, IsTabDirty reports false for this tab, so
                    // later checks such as SaveCheck on exit do not ask about the discarded
                    // changes.
                    cti.Header = null;
                    cti.Content = null;
                }
                else
                {
                    // Cancel keeps the tab open as it was.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Opens dropped files, at most ten per drop. col counts the paths opened and the loop
        /// returns once col passes 9, which is right after the tenth. A drop whose data is not a
        /// DataObject, or that carries no files, does nothing. Each path goes to OpenFilePath
        /// without the File.Exists check that the Open button uses.
        /// </summary>
        private void ContentTabControl_Drop(object sender, DragEventArgs e)
        {
            if (e.Data is DataObject)
            {
                var file = e.Data as DataObject;
                if (file.GetFileDropList().Count <= 0) return;

                var collection = file.GetFileDropList();
                int col = 0;
                foreach (string custom in collection)
                {
                    this.ViewModel.OpenFilePath(custom);
                    col++;

                    if (col > 9)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Gets a reference to the ContentTabControl.
        /// </summary>
        internal C1TabControl ContentTabControlRef => this.ContentTabControl;

        /// <summary>
        /// Checks if the Content is dirty whenever the form is being closed.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // SaveCheck returns true when the user cancels or a tab was not saved. Choosing No lets
            // the window close without saving.
            if (this.SaveCheck())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Checks if a tab page is invalid (i.e. we jave unsaved changes) and asks the user if there are unsaved data.
        /// </summary>
        /// <returns>TRUE if user hits cancel, or if a dirty tab was not saved.</returns>
        public bool SaveCheck()
        {
            // With no dirty tab, nothing is asked and false is returned.
            if (this.DoesTabsContainChanges())
            {
                var dialogResult = MessageBox.Show(LanguageHandler.GetLanguageText("DialogsText", "AskForSave"), AppInfo.ProductLabel, MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);

                if (dialogResult == MessageBoxResult.Yes)
                {
                    // The result is inverted: SaveAllDirtyTabItems reports success, while
                    // SaveCheck reports whether the caller must stop.
                    return !this.SaveAllDirtyTabItems();
                }
                else if (dialogResult == MessageBoxResult.Cancel)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Saves all tab documents that contains unsaved data.
        /// </summary>
        /// <returns>TRUE if every dirty tab was saved.</returns>
        private bool SaveAllDirtyTabItems()
        {
            // saved starts as true, so with no dirty tabs the method reports success.
            bool saved = true;
            foreach (C1TabItem tabItem in this.ContentTabControl.Items.OfType<C1TabItem>())
            {
                if (this.IsTabDirty(tabItem))
                {
                    // &= always runs the save call, so every dirty tab is tried even after one
                    // fails, and a single failure makes the whole result false.
                    saved &= this.ViewModel.SaveAndClosTabItem(tabItem);
                }
            }

            return saved;
        }

        /// <summary>
        /// Returns TRUE if the TabItemCollectin contains one or more ChangedTextBox controlls with WasChanged = True
        /// </summary>
        /// <returns>TRUE if the TabItemCollectin contains one or more ChangedTextBox controlls with WasChanged = True</returns>
        private bool DoesTabsContainChanges()
        {
            // Any stops at the first dirty tab; only C1TabItem entries are checked.
            return this.ContentTabControl.Items.OfType<C1TabItem>().Any(this.IsTabDirty);
        }

        /// <summary>
        /// Indicates when changes are made to the items in the selected tab.
        /// </summary>
        /// <param name="cti">The c1 tab item to check.</param>
        /// <returns>True if a tab is dirty; otherwise returns false.</returns>
        private bool IsTabDirty(C1TabItem cti)
        {
            // Content that implements IDocumentFile comes first and answers for itself; if it
            // reports no changes, the header is not checked. Otherwise the header's FileType
            // chooses which editor control to ask. A tab with null content, an unexpected control
            // type or any other file type counts as clean.
            if (cti.Content is IDocumentFile view)
            {
                if (view.GetHasChanges())
                {
                    return true;
                }
            }
            else if (cti.Header is FileInfoItem cfi)
            {
                if (((ContentControl)cti).Content == null) return false;

                // The keys from Strings.GetString are compared with FileType exactly as it is; the
                // new-file handlers further down create species group and apt tabs with the same
                // keys.
                if (cfi.FileType == Strings.GetString(2486))
                {
                    var cnt = ((ContentControl)cti).Content as UserControls.StanForD_v3p6.ProductDefinitionUserControl;
                    if (cnt != null)
                    {
                        return cnt.HasChanges;
                    }
                }
                else if (cfi.FileType == Strings.GetString(2495))
                {
                    // This file type may hold either of two editor versions, so both casts are
                    // tried in turn.
                    var spg1998 = ((ContentControl)cti).Content as UserControls.StanForD_v2p1.SpeciesGroupDefinitionUserControl;
                    if (spg1998 != null)
                    {
                        return spg1998.HasChanges;
                    }

                    var spg2010 = ((ContentControl)cti).Content as UserControls.StanForD_v3p6.SpeciesGroupDefinitionUserControl;
                    if (spg2010 != null)
                    {
                        return spg2010.HasChanges;
                    }
                }
                else if (cfi.FileType == Strings.GetString(2504))
                {
                    var apt = ((ContentControl)cti).Content as AptFileUserControl;
                    if (apt != null)
                    {
                        return apt.HasChanges;
                    }
                }
                else if (cfi.FileType == Strings.GetString(4471))
                {
                    var spt1998 = ((ContentControl)cti).Content as SimProjUserControl;
                    if (spt1998 != null)
                    {
                        return spt1998.GetHasChanges();
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Called when tab items changes.
        /// </summary>
        private void ContentTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first newly selected item is used.
            if (e.AddedItems.Count > 0)
            {
                if (e.AddedItems[0] is C1TabItem selectedTabPage)
                {
                    // A selected tab without a FileInfoItem header leaves the path and version as
                    // they were.
                    if (!(selectedTabPage.Header is FileInfoItem fi)) return;

                    // A null FilePath falls back to the file name.
                    this.ViewModel.CurrentFilePath = fi.FilePath ?? fi.FileName;
                    this.ViewModel.StanForD2010Version = fi.StanForDVersionText;
                }
            }
            else
            {
                // When nothing is newly selected, both values are cleared.
                this.ViewModel.CurrentFilePath = string.Empty;
                this.ViewModel.StanForD2010Version = string.Empty;
            }
        }

        /// <summary>
        /// Invokes the exit application command.
        /// </summary>
        private void CloseRibbonApplicationMenuItem_OnClick(object sender, RoutedEventArgs e)
        {
            // Close raises the window's Closing event, so the save prompt in Window_Closing can
            // still stop the exit.
            System.Windows.Application.Current.MainWindow.Close();
        }

        private void RecentFileClicked(object sender, MouseButtonEventArgs e)
        {
            if (!(sender is ListViewItem lvi)) return;
            if (!(lvi.DataContext is RecentFile rf)) return;

            // The backstage closes only when OpenRecentFile reports success; otherwise it stays
            // open on the recent list.
            this.Backstage.IsOpen = !this.ViewModel.OpenRecentFile(rf.Path);
        }

        /// <summary>
        /// Shows startup information and opens a file given on the command line.
        /// </summary>
        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The important-info document opens when no showing has been recorded, or when the
            // recorded value does not begin with the current ShowImportantInfoVersion; this method
            // does not write HasShownImportantInfo itself.
            string thisVersion = Properties.Settings.Default.ShowImportantInfoVersion;
            string hasShownMessage = Properties.Settings.Default.HasShownImportantInfo;
            if (string.IsNullOrWhiteSpace(hasShownMessage))
            {
                this.ViewModel.OpenInfoFile();
            }
            else if (!hasShownMessage.StartsWith(thisVersion))
            {
                this.ViewModel.OpenInfoFile();
            }

            // While NotUsedVersionList has entries, the import starts again at every start.
            if (ImportHandlers.ProductInstructionListHandlerObject.NotUsedVersionList.Any())
            {
                this.ViewModel.ImportProductInstructions();
            }

            // A file given on the command line is opened only after the startup check has
            // finished.
            await StartupCheck.CheckAsync();

            // Index 0 is the program path, so the file is index 1; only that first argument is
            // used, and only if the file exists.
            if (Environment.GetCommandLineArgs().Length > 1)
            {
                try
                {
                    if (File.Exists(Environment.GetCommandLineArgs()[1]))
                    {
                        string fileName = Environment.GetCommandLineArgs()[1];
                        this.ViewModel.OpenFilePath(fileName);
                    }
                }
                catch (Exception exception)
                {
                    // Any exception from opening is shown in full in a message box and does not
                    // leave this handler.
                    var result = MessageBox.Show(exception.ToString());
                }
            }
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Skipped while the constructor restores the saved states; after that, each check of the
        /// two known items is saved at once.
        /// </summary>
        private void QuickAccessMenuItem_Checked(object sender, RoutedEventArgs e)
        {
            if (this.ViewModel.Initializing) return;

            if (sender is QuickAccessMenuItem qami)
            {
                if (qami.Name == "QuickAccessSaveButton")
                {
                    Properties.Settings.Default.QuickAccessSaveButtonChecked = true;
                    Properties.Settings.Default.Save();
                }

                if (qami.Name == "QuickAccessOpenButton")
                {
                    Properties.Settings.Default.QuickAccessOpenButtonChecked = true;
                    Properties.Settings.Default.Save();
                }
            }
        }

        /// <summary>
        /// Works like the Checked handler but stores false.
        /// </summary>
        private void QuickAccessMenuItem_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.ViewModel.Initializing) return;

            if (sender is QuickAccessMenuItem qami)
            {
                if (qami.Name == "QuickAccessSaveButton")
                {
                    Properties.Settings.Default.QuickAccessSaveButtonChecked = false;
                    Properties.Settings.Default.Save();
                }

                if (qami.Name == "QuickAccessOpenButton")
                {
                    Properties.Settings.Default.QuickAccessOpenButtonChecked = false;
                    Properties.Settings.Default.Save();
                }
            }
        }

        /// <summary>
        /// Shows the StanForD 2010 documents of an envelope, each in a tab of its own.
        /// </summary>
        internal MainWindowHandler DataTreeHandler => this.ViewModel;

        private void OpenButton_OnClick(object sender, RoutedEventArgs e)
        {
            // The file opens only when a path was chosen and the file exists.
            if (this.ViewModel.SelectFilePath(out string filePath) && File.Exists(filePath))
            {
                this.ViewModel.OpenFilePath(filePath);
            }
        }

        private void SaveButton_OnClick(object sender, RoutedEventArgs e)
        {
            // Nothing is saved when no tab is selected.
            if (this.ViewModel.SelectedTabItem == null) return;

            // ClearKeyboardFocus runs before each save and tab close in this window.
            AppInfo.ClearKeyboardFocus();
            this.ViewModel.SaveAndClosTabItem(this.ViewModel.SelectedTabItem);
        }

        private void SaveAsButton_OnClick(object sender, RoutedEventArgs e)
        {
            AppInfo.ClearKeyboardFocus();
            // Saving happens only when a path is confirmed for the selected tab.
            if (this.ViewModel.SelectSaveFilePath(this.ViewModel.SelectedTabItem))
            {
                this.ViewModel.SaveAndClosTabItem(this.ViewModel.SelectedTabItem);
            }
        }

        private void SaveAllButton_OnClick(object sender, RoutedEventArgs e)
        {
            AppInfo.ClearKeyboardFocus();
            // The success flag from SaveAllDirtyTabItems is not used here.
            this.SaveAllDirtyTabItems();
        }

        /// <summary>
        /// Opens the help file of the language: Swedish for SWE, English for any other.
        /// </summary>
        private void HelpButton_OnClick(object sender, RoutedEventArgs e)
        {
            // Language "SWE" selects InfoFileSE; the file name from settings is taken relative to
            // the application's base directory.
            string infoFile = Properties.Settings.Default.Language == "SWE" ? Properties.Settings.Default.InfoFileSE : Properties.Settings.Default.InfoFileEN;
            this.ViewModel.StartPdfReader(Path.Combine(AppContext.BaseDirectory, infoFile));
        }

        private void ImportantInfoButton_OnClick(object sender, RoutedEventArgs e)
        {
            this.ViewModel.OpenInfoFile();
        }

        private void NotConvertedPinsButton_OnClick(object sender, RoutedEventArgs e)
        {
            // This is the same import that Window_Loaded starts when unconverted product
            // instructions are waiting.
            this.ViewModel.ImportProductInstructions();
        }

        private void NewObjectInstructionMenuItem_OnClick(object sender, RoutedEventArgs e)
        {
            // Each New handler pairs a fresh editor control with a file-type key and a StanForD
            // version. Types that IsTabDirty does not list by key count as dirty only if their
            // control implements IDocumentFile.
            this.ViewModel.CreateView(new ObjectDefinitionUserControl(), MainWindowHandler.NewInstructionInfo(Strings.GetString(74582), null, null, EvdaNix.StanForD.StanForD2010VersionEnum.V4P1));
        }

        private void NewForwardingObjectInstructionMenuItem_OnClick(object sender, RoutedEventArgs e)
        {
            // The lowered enum name is the type key, so FileTypeEnum.Foi becomes "foi".
            this.ViewModel.CreateView(new UserControls.StanForD_v3p6.ForwardingObjectInstructionUserControl(), MainWindowHandler.NewInstructionInfo(FileTypeEnum.Foi.ToString().ToLower(), null, null, EvdaNix.StanForD.StanForD2010VersionEnum.V3P6));
        }

        private void NewSpeciesGroupInstructionMenuItem_OnClick(object sender, RoutedEventArgs e)
        {
            // This key matches IsTabDirty's species group branch, which checks this v3p6 control.
            this.ViewModel.CreateView(new UserControls.StanForD_v3p6.SpeciesGroupDefinitionUserControl(string.Empty), MainWindowHandler.NewInstructionInfo(Strings.GetString(2495), null, null, EvdaNix.StanForD.StanForD2010VersionEnum.V3P6));
        }

        private void NewAptFileMenuItem_OnClick(object sender, RoutedEventArgs e)
        {
            // The apt editor gets version Unknown, and its key matches IsTabDirty's apt branch.
            this.ViewModel.CreateView(new AptFileUserControl(), MainWindowHandler.NewInstructionInfo(Strings.GetString(2504), null, null, EvdaNix.StanForD.StanForD2010VersionEnum.Unknown));
        }

        private void NewFellingBunchingInstructionMenuItem_OnClick(object sender, RoutedEventArgs e)
        {
            // The key is built the same way as for the forwarding object, here from
            // FileTypeEnum.Boi.
            this.ViewModel.CreateView(new FellerBuncherObjectDefinitionUserControl(), MainWindowHandler.NewInstructionInfo(FileTypeEnum.Boi.ToString().ToLower(), null, null, EvdaNix.StanForD.StanForD2010VersionEnum.V4P1));
        }

        private void NewForwardingDeliveryInstructionMenuItem_OnClick(object sender, RoutedEventArgs e)
        {
            this.ViewModel.CreateView(new ForwardingDeliveryInstructionUserControl(), MainWindowHandler.NewInstructionInfo(FileTypeEnum.Fdi.ToString().ToLower(), null, null, EvdaNix.StanForD.StanForD2010VersionEnum.V4P1));
        }

        /// <summary>
        /// Lets the user pick product and species group instruction files and imports them into
        /// the libraries, through the dialog service.
        /// </summary>
        private void ImportPinButton_OnClick(object sender, RoutedEventArgs e)
        {
            // Several files may be picked; leaving the file dialog without OK ends here.
            var openFileDialog = new Microsoft.Win32.OpenFileDialog { Multiselect = true };
            if (openFileDialog.ShowDialog() != true) return;

            var parameters = new Prism.Services.Dialogs.DialogParameters();
            parameters.Add("FilePaths", openFileDialog.FileNames);
            // The dialog is found by its class name; the null callback means its result is not
            // handled here.
            App.DialogService.ShowDialog(nameof(Dialogs.ImportPinDialog), parameters, null);
        }

        /// <summary>
        /// Lets the user pick forwarding delivery instruction files to import, through the dialog
        /// service.
        /// </summary>
        private void ImportFdiButton_OnClick(object sender, RoutedEventArgs e)
        {
            var openFileDialog = new Microsoft.Win32.OpenFileDialog { Multiselect = true };
            if (openFileDialog.ShowDialog() != true) return;

            var parameters = new Prism.Services.Dialogs.DialogParameters();
            // This dialog receives the file names under GlobalStrings.Files, while the pin import
            // dialog uses "FilePaths".
            parameters.Add(GlobalStrings.Files, openFileDialog.FileNames);
            App.DialogService.ShowDialog(nameof(ImportFdiUserControl), parameters, null);
        }

        private void PinLibraryButton_OnClick(object sender, RoutedEventArgs e)
        {
            // This popup has only a close button, and the viewer is handed the popup it lives in.
            var popupWindow = new PopupWindow(PopupWindow.ButtonsEnum.CloseButton);
            popupWindow.AddUserControl(new PinFileViewerUserControl(popupWindow), AppInfo.ProductLabel, ResizeMode.CanResizeWithGrip);
            popupWindow.ShowDialog();
        }

        private void RowPriceButton_OnClick(object sender, RoutedEventArgs e)
        {
            // Unlike the pin library, this popup keeps PopupWindow's default buttons.
            var popupWindow = new PopupWindow();
            popupWindow.AddUserControl(new RowPrice2UserControl(popupWindow), AppInfo.ProductLabel, ResizeMode.CanResizeWithGrip);
            popupWindow.ShowDialog();
        }

        private void ExportSpiButton_OnClick(object sender, RoutedEventArgs e)
        {
            // Export, price and volume tools all open through ShowPopup.
            this.ShowPopup(new ExportSpiUserControl());
        }

        private void PriceCalculationButton_OnClick(object sender, RoutedEventArgs e)
        {
            this.ShowPopup(new PriceCalculationUserControl());
        }

        private void VolumeTypeDefinitionButton_OnClick(object sender, RoutedEventArgs e)
        {
            this.ShowPopup(new VolumeTypeDefinitionUserControl());
        }

        private void LicenseButton_OnClick(object sender, RoutedEventArgs e)
        {
            this.ShowPopup(new LicensingUserControl());
            // ShowPopup returns only when the dialog is closed, so the label is read again after
            // any licence change made there.
            this.LicensedUserLabel.Content = LicensingHandler.LicensedUser;
        }

        private void UnicumConnectionSettingsButton_OnClick(object sender, RoutedEventArgs e)
        {
            this.ShowPopup(new UnicumConnectionSettingsUserControl());
        }

        /// <summary>
        /// Unicum needs its licence module; the button is hidden without it.
        /// </summary>
        private void UnicumButton_OnClick(object sender, RoutedEventArgs e)
        {
            // The licence is checked again on click, and the handler returns without effect when
            // the module is not licensed.
            if (!LicensingHandler.UnicumLicensed) return;

            this.ShowPopup(new UnicumUserControl());
        }

        /// <summary>
        /// VirtualCalc needs its licence module (Friday); its buttons are hidden without it.
        /// </summary>
        private void VirtualCalcButton_OnClick(object sender, RoutedEventArgs e)
        {
            // The licence is checked again on click, and the handler returns without effect when
            // the module is not licensed.
            if (!LicensingHandler.IsModuleLicensed(WeekDay.Friday)) return;

            this.ShowPopup(new VirtualCalcSettingsUserControl());
        }

        private void ShowPopup(UserControl userControl)
        {
            // Each tool popup is set up the same way: centred on its owner, given the product
            // label and a resize grip, and shown modally, so the caller continues only after it
            // closes.
            var popupWindow = new PopupWindow { WindowStartupLocation = WindowStartupLocation.CenterOwner };
            popupWindow.AddUserControl(userControl, AppInfo.ProductLabel, ResizeMode.CanResizeWithGrip);
            popupWindow.ShowDialog();
        }
    }
}
