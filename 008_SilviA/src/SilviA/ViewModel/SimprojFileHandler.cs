/*
 * Loads and saves a simulation project as XML: project name, bucking method, stem files, product
 * instructions and the results of earlier simulations, each exposed as a bindable property.
 * LoadSimProj fills the collections from a file and clears HasChanges. Changing the name, method,
 * product list or simulation list sets HasChanges, and SaveSettings writes the same element and
 * attribute names back and clears it again. SimuleraAsync runs Aptera on a worker thread, which
 * totals the stems and log volumes of the SilviCom result and writes them as an HPR file; LäggTill
 * then appends the result on the calling thread. UpdateSelection rebuilds the log tally table from
 * the checked simulations.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.SilviCalc;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.Properties;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Ett simuleringsprojekt: stamfiler, produktinstruktioner och de simuleringar (SC_1, SC_2 osv)
    /// som gjorts på dem. Varje simulering går genom SilviCom och sparas som en HPR-fil bredvid
    /// projektfilen.
    /// </summary>
    public class SimprojFileHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Path of the project file. When it is blank, SaveSettings does nothing and Aptera writes
        /// its HPR file to the configured project folder instead.
        /// </summary>
        private string filename;
        private string projektnamn;
        /// <summary>
        /// This default survives a load whose Apteringsmetod element is missing or unparseable,
        /// because LoadSimProj assigns the method only when TryParse succeeds.
        /// </summary>
        private ApteringsmetodEnum apteringsmetod = ApteringsmetodEnum.Stegvis;
        private ObservableCollection<string> stamfilslista = new ObservableCollection<string>();
        private ObservableCollection<string> stamfilslistaAllSelected = new ObservableCollection<string>();
        private SortableObservableCollection<ProductInstructionInfo> produktlista = new SortableObservableCollection<ProductInstructionInfo>();
        private ObservableCollection<SimuleringTypListItem> simuleringsLista = new ObservableCollection<SimuleringTypListItem>();
        private SimuleringTypListItem simuleringsListaSelected;
        /// <summary>
        /// Starts as the view of an empty table, so the grid has a non-null source before
        /// UpdateSelection first runs.
        /// </summary>
        private DataView stocknotaDatagridDataview = new DataTable().DefaultView;
        private string progressText;
        /// <summary>
        /// Exists only while SimuleraAsync runs: it is created at the start and set to null in its
        /// finally block, so CancelSimulation does nothing outside a run.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource;
        private RelayCommand m_SimuleraCommand;

        public string Filename
        {
            get => filename;
            set => SetProperty(ref filename, value, nameof(Filename));
        }

        public string Projektnamn
        {
            get => projektnamn;
            set
            {
                // HasChanges is set only when SetProperty returns true, so assigning the current
                // name again does not mark the project as changed.
                if (SetProperty(ref projektnamn, value, nameof(Projektnamn)))
                {
                    HasChanges = true;
                }
            }
        }

        public ApteringsmetodEnum Apteringsmetod
        {
            get => apteringsmetod;
            set
            {
                if (SetProperty(ref apteringsmetod, value, nameof(Apteringsmetod)))
                {
                    HasChanges = true;
                }
            }
        }

        /// <summary>
        /// Stamfilerna (stm eller hpr) som simuleras.
        /// </summary>
        public ObservableCollection<string> Stamfilslista
        {
            get => stamfilslista;
            set => SetProperty(ref stamfilslista, value, nameof(Stamfilslista));
        }

        /// <summary>
        /// Stamfilerna som är markerade i listan.
        /// </summary>
        public ObservableCollection<string> StamfilslistaAllSelected
        {
            get => stamfilslistaAllSelected;
            set => SetProperty(ref stamfilslistaAllSelected, value, nameof(StamfilslistaAllSelected));
        }

        public SortableObservableCollection<ProductInstructionInfo> Produktlista
        {
            get => produktlista;
            set => SetProperty(ref produktlista, value, nameof(Produktlista));
        }

        public ObservableCollection<SimuleringTypListItem> SimuleringsLista
        {
            get => simuleringsLista;
            set => SetProperty(ref simuleringsLista, value, nameof(SimuleringsLista));
        }

        public SimuleringTypListItem SimuleringsListaSelected
        {
            get => simuleringsListaSelected;
            set => SetProperty(ref simuleringsListaSelected, value, nameof(SimuleringsListaSelected));
        }

        /// <summary>
        /// Stocknotan (produktion per produkt) för den markerade simuleringen.
        /// </summary>
        public DataView StocknotaDatagridDataview
        {
            get => stocknotaDatagridDataview;
            set => SetProperty(ref stocknotaDatagridDataview, value, nameof(StocknotaDatagridDataview));
        }

        public string ProgressText
        {
            get => progressText;
            set => SetProperty(ref progressText, value, nameof(ProgressText));
        }

        public RelayCommand SimuleraCommand
        {
            get
            {
                // The command is created once, on first access. It can execute only when at least
                // one stem file is listed and at least one product instruction is checked.
                return m_SimuleraCommand ?? (m_SimuleraCommand = new RelayCommand(async dum => await SimuleraAsync(), dum => Stamfilslista.Any() && Produktlista.Any(p => p.IsSelected)));
            }
        }

        #region Projektfil

        public void LoadSimProj(string filename)
        {
            // The file is parsed before any property is assigned, so a missing or malformed file
            // throws here and leaves the current project untouched.
            var projekt = XDocument.Load(filename).Root;

            Filename = filename;
            // An explicit string cast of a missing element yields null instead of throwing.
            Projektnamn = (string)projekt.Element("Projektnamn");
            if (Enum.TryParse((string)projekt.Element("Apteringsmetod"), out ApteringsmetodEnum metod))
            {
                Apteringsmetod = metod;
            }

            Stamfilslista.Clear();
            foreach (var stamfil in projekt.Elements("Stamfil"))
            {
                Stamfilslista.Add(stamfil.Value);
            }

            Produktlista.Clear();
            foreach (var produkt in projekt.Elements("Produkt"))
            {
                // A missing IsSelected attribute casts to a null bool?, so the product loads as
                // checked; for example, <Produkt ProductID="1"/> is checked.
                Produktlista.Add(new ProductInstructionInfo
                {
                    ProductID = (string)produkt.Attribute("ProductID"),
                    ProductName = (string)produkt.Attribute("ProductName"),
                    Path = (string)produkt.Attribute("Path"),
                    IsSelected = (bool?)produkt.Attribute("IsSelected") ?? true
                });
            }

            SimuleringsLista.Clear();
            foreach (var simulering in projekt.Elements("Simulering"))
            {
                // HprFilSparad reflects whether the file exists at load time, and File.Exists
                // returns false for a missing HprFil attribute. Missing numbers load as 0 and a
                // missing Tidpunkt loads as DateTime.MinValue.
                SimuleringsLista.Add(new SimuleringTypListItem
                {
                    Parent = this,
                    HprFilSökväg = (string)simulering.Attribute("HprFil"),
                    HprFilSparad = File.Exists((string)simulering.Attribute("HprFil")),
                    Tidpunkt = (DateTime?)simulering.Attribute("Tidpunkt") ?? DateTime.MinValue,
                    AntalStammar = (int?)simulering.Attribute("AntalStammar") ?? 0,
                    Utfallm3fub = (decimal?)simulering.Attribute("Utfallm3fub") ?? 0,
                    Utfallm3fpb = (decimal?)simulering.Attribute("Utfallm3fpb") ?? 0,
                    Anteckning = (string)simulering.Attribute("Anteckning")
                });
            }

            // Reset last, because the Projektnamn and Apteringsmetod setters above may have set
            // HasChanges while loading.
            HasChanges = false;
        }

        /// <summary>
        /// Sparar projektet i Filename; ett projekt utan fil sparas inte.
        /// </summary>
        public void SaveSettings()
        {
            if (string.IsNullOrWhiteSpace(Filename))
            {
                return;
            }

            // These names must match the ones LoadSimProj reads. Null strings are written as ""
            // because XAttribute rejects a null value, so a null Anteckning comes back as "" after
            // a reload.
            var projekt = new XElement("SimProj",
                new XElement("Projektnamn", Projektnamn),
                new XElement("Apteringsmetod", Apteringsmetod),
                Stamfilslista.Select(s => new XElement("Stamfil", s)),
                Produktlista.Select(p => new XElement("Produkt",
                    new XAttribute("ProductID", p.ProductID ?? ""),
                    new XAttribute("ProductName", p.ProductName ?? ""),
                    new XAttribute("Path", p.Path ?? ""),
                    new XAttribute("IsSelected", p.IsSelected))),
                SimuleringsLista.Select(s => new XElement("Simulering",
                    new XAttribute("HprFil", s.HprFilSökväg ?? ""),
                    new XAttribute("Tidpunkt", s.Tidpunkt),
                    new XAttribute("AntalStammar", s.AntalStammar),
                    new XAttribute("Utfallm3fub", s.Utfallm3fub),
                    new XAttribute("Utfallm3fpb", s.Utfallm3fpb),
                    new XAttribute("Anteckning", s.Anteckning ?? ""))));
            // Overwrites Filename with the whole project; only after a successful write is
            // HasChanges cleared.
            new XDocument(projekt).Save(Filename);

            HasChanges = false;
        }

        #endregion

        /// <summary>
        /// Lägger till de markerade produktinstruktionerna som inte redan finns i projektet.
        /// </summary>
        public void AddProductInstruction(IEnumerable productInstructionInfos)
        {
            // Non-ProductInstructionInfo items in the untyped list are ignored, and only checked
            // instructions are considered.
            foreach (var productInstructionInfo in productInstructionInfos.OfType<ProductInstructionInfo>().Where(p => p.IsSelected))
            {
                // Duplicates are detected by Path alone, using case-sensitive ordinal comparison,
                // so two instructions with different IDs but the same path count as one.
                if (Produktlista.Any(p => p.Path == productInstructionInfo.Path))
                {
                    continue;
                }

                // A separate object is added, not the caller's instance, so the project's entry is
                // a distinct object from the one passed in.
                var copy = new ProductInstructionInfo();
                productInstructionInfo.CopyTo(copy);
                Produktlista.Add(copy);
                HasChanges = true;
            }
        }

        #region Simulering

        /// <summary>
        /// Apterar stamfilerna med de markerade produktinstruktionerna genom SilviCom, med
        /// trädslagsinstruktionerna i spiFolder. Resultatet sparas som nästa SC-fil bredvid
        /// projektfilen (i simProjFolder för ett projekt utan fil) och läggs sist i
        /// simuleringslistan. Null när simuleringen inte gav någon produktion.
        /// </summary>
        public SimuleringTypListItem Simulera(string spiFolder, string simProjFolder, CancellationToken token, IProgress<string> progress)
        {
            // Runs Aptera and LäggTill on the caller's thread, unlike SimuleraAsync.
            return LäggTill(Aptera(spiFolder, simProjFolder, token, progress));
        }

        /// <summary>
        /// Simuleringen utan att den läggs i listan, så att den kan köras på en annan tråd än
        /// den som listan visas på.
        /// </summary>
        private SimuleringTypListItem Aptera(string spiFolder, string simProjFolder, CancellationToken token, IProgress<string> progress)
        {
            // ToList loads every checked definition file before SilviCom starts, so an unreadable
            // file throws here.
            var pinLista = Produktlista.Where(p => p.IsSelected).Select(p =>
            {
                var productInstructionInterface = new ProductInstructionInterface_v3p6();
                productInstructionInterface.LoadProductDefinitionFile(p.Path);
                return productInstructionInterface.ProductInstruction;
            }).ToList();

            // A null result, or one without HarvestedProduction, returns null; nothing is saved
            // and nothing is added.
            var hpr = new SilviCom().SilviCalcStart(Apteringsmetod, pinLista, Stamfilslista.ToList(), spiFolder, token, progress);
            if (hpr?.HarvestedProduction == null)
            {
                return null;
            }

            var simulering = new SimuleringTypListItem
            {
                Parent = this,
                HprFil = hpr,
                Tidpunkt = DateTime.Now
            };

            // Stems of all machines are counted, and a machine with a null Stem contributes none.
            // Every stem raises AntalStammar, but volumes come only from single-tree processed
            // stems that have logs.
            foreach (var stem in hpr.HarvestedProduction.Machine.SelectMany(m => m.Stem ?? new StemHarvestedProductionType[0]))
            {
                simulering.AntalStammar++;
                if (stem.Item is SingleTreeProcessedStemType processedStem && processedStem.Log != null)
                {
                    foreach (var logVolume in processedStem.Log.Where(l => l.LogVolume != null).SelectMany(l => l.LogVolume))
                    {
                        // Volumes are routed by category and any other category is ignored. For
                        // example, a log with 0.25 m3sub and 0.28 m3sob adds 0.25 to Utfallm3fub
                        // and 0.28 to Utfallm3fpb.
                        if (logVolume.logVolumeCategory == LogVolumeCategoryType.m3sub)
                        {
                            simulering.Utfallm3fub += logVolume.Value;
                        }
                        else if (logVolume.logVolumeCategory == LogVolumeCategoryType.m3sob)
                        {
                            simulering.Utfallm3fpb += logVolume.Value;
                        }
                        else if (logVolume.logVolumeCategory == LogVolumeCategoryType.m3price)
                        {
                            simulering.Utfallm3pris += logVolume.Value;
                        }
                    }
                }
            }

            // Uses the project file's directory, or simProjFolder for an unsaved project; if both
            // are blank, HprFilSökväg stays null and no file is written.
            string folder = string.IsNullOrWhiteSpace(Filename) ? simProjFolder : Path.GetDirectoryName(Filename);
            if (!string.IsNullOrWhiteSpace(folder))
            {
                // Numbered from the list count before this result is added. With two simulations
                // listed and Projektnamn "Test", the file is Test_SC_3.hpr; with a null name it is
                // SimProj_SC_3.hpr.
                simulering.HprFilSökväg = Path.Combine(folder, (Projektnamn ?? "SimProj") + "_SC_" + (SimuleringsLista.Count + 1) + ".hpr");
                hpr.SaveHarvestedProduction_v3p6(simulering.HprFilSökväg);
                // Records whether the file actually exists after the save.
                simulering.HprFilSparad = File.Exists(simulering.HprFilSökväg);
            }

            return simulering;
        }

        /// <summary>
        /// Lägger simuleringen sist i listan; null lägger ingenting.
        /// </summary>
        private SimuleringTypListItem LäggTill(SimuleringTypListItem simulering)
        {
            // A null result from Aptera leaves both the list and HasChanges unchanged.
            if (simulering != null)
            {
                SimuleringsLista.Add(simulering);
                HasChanges = true;
            }
            return simulering;
        }

        /// <summary>
        /// Simulerar på en annan tråd och lägger resultatet i listan på den tråd som anropade (den
        /// som listan visas på); ett fel i simuleringen visas i ProgressText.
        /// </summary>
        internal async Task SimuleraAsync()
        {
            // A fresh source for each run, so cancelling one run does not affect the next.
            cancellationTokenSource = new CancellationTokenSource();
            // Progress<string> captures the calling thread's synchronization context, so reports
            // from the worker update ProgressText on that thread.
            var progress = new Progress<string>(text => ProgressText = text);
            // Both folders are read from settings on the calling thread, before the work moves to
            // Task.Run.
            string spiFolder = global::App.Threading.ProductInstructionListHandler.GetLibraryFolder(Settings.Default.SpiFilePath);
            string simProjFolder = Settings.Default.SimProjPath;
            try
            {
                var token = cancellationTokenSource.Token;
                // The await resumes on the calling context, so LäggTill changes SimuleringsLista
                // on the thread that displays it.
                LäggTill(await Task.Run(() => Aptera(spiFolder, simProjFolder, token, progress)));
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception exception)
            {
                // Any other failure replaces the progress text with the exception message; a
                // cancellation leaves the last progress text as it was.
                ProgressText = exception.Message;
            }
            finally
            {
                cancellationTokenSource = null;
            }
        }

        public void CancelSimulation()
        {
            // The token reaches SilviCom through Aptera.
            cancellationTokenSource?.Cancel();
        }

        #endregion

        /// <summary>
        /// Körs när en simulering markeras eller avmarkeras: den senast markerade visas, med sin
        /// stocknota.
        /// </summary>
        internal void UpdateSelection()
        {
            // Picks the last checked simulation in list order, not the one clicked most recently:
            // with simulations 1 and 3 checked, 3 is shown. With none checked, the result is null
            // and the table stays empty.
            SimuleringsListaSelected = SimuleringsLista.LastOrDefault(s => s.IsSelected);

            // A new table is built on each call, and the bound view is then replaced as a whole.
            var stocknota = new DataTable();
            stocknota.Columns.Add(LanguageHandler.GetLanguageText("SimProj", "Produkt"));
            // Typed as decimal so the grid sorts this column by number rather than by text.
            stocknota.Columns.Add(LanguageHandler.GetLanguageText("SimProj", "m3fub"), typeof(decimal));
            if (SimuleringsListaSelected != null && SimuleringsListaSelected.TryGetHprFile(out var hpr))
            {
                // Reads product definitions and stems from the first machine only; a null list is
                // treated as empty.
                var produkter = hpr.HarvestedProduction.Machine[0].ProductDefinition ?? new ProductDefinitionMachineHarvestedProductionType[0];
                var loggar = hpr.HarvestedProduction.Machine[0].Stem?
                    .Select(s => s.Item).OfType<SingleTreeProcessedStemType>()
                    .Where(s => s.Log != null).SelectMany(s => s.Log) ?? Enumerable.Empty<LogHarvestedProductionType>();
                foreach (var produkt in produkter)
                {
                    // Sums the m3sub volumes of logs whose ProductKey matches this product; a
                    // product without logs gets 0, because Sum over nothing is 0.
                    var volym = loggar.Where(l => l.ProductKey == produkt.ProductKey && l.LogVolume != null)
                        .SelectMany(l => l.LogVolume).Where(v => v.logVolumeCategory == LogVolumeCategoryType.m3sub).Sum(v => v.Value);
                    // Uses the classified product name when there is one, and otherwise the
                    // product key as text.
                    stocknota.Rows.Add((produkt.Item as ClassifiedProductDefinitionMachineHarvestedProductionType)?.ProductName ?? produkt.ProductKey.ToString(), volym);
                }
            }
            StocknotaDatagridDataview = stocknota.DefaultView;
        }
    }
}
