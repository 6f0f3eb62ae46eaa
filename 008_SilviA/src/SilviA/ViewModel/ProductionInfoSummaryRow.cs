/*
 * Each ProductionInfoSummaryRow holds one summary row of production data: identifying strings,
 * counts, length and volume totals, and a two-dimensional matrix of per-length-class and
 * per-diameter-class cells. Every writable row property except the two class counts passes its new
 * value and its own name to the base class's SetProperty. The averages are worked out from the
 * stored totals on each read, and their setters only call OnPropertyChanged, so a caller can
 * refresh them after changing the totals. Logs reach the matrix through AddLogToMatrix, which
 * needs the constructor that takes the class lists. ProductMatrixItem is the cell type, and the
 * two list classes copy a plain list into an ObservableCollection.
 */
using SilviA.Classes;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SilviA.ViewModel
{
    public partial class ProductionInfoSummaryRow : EventHandlingHelperClass
    {
        /// <summary>
        /// Leaves productMatrix null, so AddLogToMatrix must not be called on a row built this way,
        /// and ProductMatrix returns null.
        /// </summary>
        public ProductionInfoSummaryRow()
        {

        }

        /// <summary>
        /// The matrix's first index is the position in lengthClasses and its second the position in
        /// diameterClasses; for example, 3 length classes and 4 diameter classes give 12 cells,
        /// with cell [2,0] for the third length class and the first diameter class. A null list
        /// throws when its Count is read.
        /// </summary>
        public ProductionInfoSummaryRow(List<int> lengthClasses, List<int> diameterClasses)
        {
            productMatrix = new ProductMatrixItem[lengthClasses.Count, diameterClasses.Count];

            // These counts are taken once from the lists and match the matrix dimensions only as
            // long as nobody sets the public properties afterwards.
            NoLengthClasses = lengthClasses.Count;
            NoDiameterClasses = diameterClasses.Count;


            // Instantiate the objects in the productMatrix
            for (int i = 0; i < lengthClasses.Count; i++)
            {
                for (int j = 0; j < diameterClasses.Count; j++)
                {
                    // Every cell is created up front with zeroed totals, so AddLogToMatrix can
                    // increment any in-range cell without checking for null; each cell keeps the
                    // class values it stands for.
                    productMatrix[i, j] = new ProductMatrixItem() {
                        length = Convert.ToInt32(lengthClasses[i]),
                        diameter = Convert.ToInt32(diameterClasses[j])
                    };
                }
            }
        }

        // Product matrix to contain a structure of length classes and diameter classes
        private ProductMatrixItem[,] productMatrix;
        /// <summary>
        /// Returns the array itself rather than a copy, and the cells are class instances, so
        /// callers that change cells change this row's totals.
        /// </summary>
        public ProductMatrixItem[,] ProductMatrix
        {
            get
            {
                return productMatrix;
            }
        }

        /// <summary>
        /// Add a log to the product matrix. The log is added to the matching length and diameter class in the matix and the values of the log are added to the existing ones
        /// </summary>
        /// <param name="lengthClass"></param>
        /// <param name="diameterClass"></param>
        public void AddLogToMatrix(int lengthClass, int diameterClass, decimal vol, decimal volSob, decimal volSub, decimal bunchedSob, decimal bunchedSub)
        {
            // Either index being negative means the log falls in no class, and it is silently
            // skipped; an index at or above the matching dimension throws
            // IndexOutOfRangeException. For example, lengthClass 1, diameterClass 2 and vol 0.35
            // raise cell [1,2] by one log and by 0.35 in totalVolume, and each of the other four
            // volumes is added in the same way.
            if (lengthClass >= 0 && diameterClass >= 0)
            {
                productMatrix[lengthClass, diameterClass].number++;
                productMatrix[lengthClass, diameterClass].totalVolume += vol;
                productMatrix[lengthClass, diameterClass].totalVolumeSob += volSob;
                productMatrix[lengthClass, diameterClass].totalVolumeSub += volSub;
                productMatrix[lengthClass, diameterClass].totalBunchedVolumeSob += bunchedSob;
                productMatrix[lengthClass, diameterClass].totalBunchedVolumeSub += bunchedSub;
            }
        }

        // Number classes in the product matrix 
        private int noLengthClasses;
        /// <summary>
        /// This setter and the NoDiameterClasses setter assign the field directly without
        /// SetProperty, unlike the other row properties.
        /// </summary>
        public int NoLengthClasses
        {
            get
            {
                return noLengthClasses;
            }
            set
            {
                noLengthClasses = value;
            }
        }
        private int noDiameterClasses;
        public int NoDiameterClasses
        {
            get
            {
                return noDiameterClasses;
            }
            set
            {
                noDiameterClasses = value;
            }
        }

        /// <summary>
        /// The key, user id, name and presentation order strings are stored as given, with no
        /// checks for null, empty or duplicate values.
        /// </summary>
        private string speciesGroupKey;
        public string SpeciesGroupKey
        {
            get
            {
                return speciesGroupKey;
            }

            set
            {
                SetProperty(ref speciesGroupKey, value, "SpeciesGroupKey");
            }
        }


        private string speciesGroupUserId;
        public string SpeciesGroupUserId
        {
            get
            {
                return speciesGroupUserId;
            }

            set
            {
                SetProperty(ref speciesGroupUserId, value, "SpeciesGroupUserId");
            }
        }


        private string speciesGroupName;
        public string SpeciesGroupName
        {
            get
            {
                return speciesGroupName;
            }

            set
            {
                SetProperty(ref speciesGroupName, value, "SpeciesGroupName");
            }
        }


        /// <summary>
        /// Presentation orders are strings, so if they are compared as text, "10" comes before "9".
        /// </summary>
        private string speciesGroupPresentationOrder;
        public string SpeciesGroupPresentationOrder
        {
            get
            {
                return speciesGroupPresentationOrder;
            }

            set
            {
                SetProperty(ref speciesGroupPresentationOrder, value, "SpeciesGroupPresentationOrder");
            }
        }


        private string productKey;
        public string ProductKey
        {
            get
            {
                return productKey;
            }

            set
            {
                SetProperty(ref productKey, value, "ProductKey");
            }
        }


        private string productUserId;
        public string ProductUserId
        {
            get
            {
                return productUserId;
            }

            set
            {
                SetProperty(ref productUserId, value, "ProductUserId");
            }
        }


        private string productPresentationOrder;
        public string ProductPresentationOrder
        {
            get
            {
                return productPresentationOrder;
            }

            set
            {
                SetProperty(ref productPresentationOrder, value, "ProductPresentationOrder");
            }
        }


        private string name;
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                SetProperty(ref name, value, "Name");
            }
        }


        private int numberOfStems;
        public int NumberOfStems
        {
            get
            {
                return numberOfStems;
            }

            set
            {
                SetProperty(ref numberOfStems, value, "NumberOfStems");
            }
        }


        /// <summary>
        /// This text is stored separately and is not derived from NumberOfStems here, so it has to
        /// be set alongside it.
        /// </summary>
        private string numberOfStemsPresentation;
        public string NumberOfStemsPresentation
        {
            get
            {
                return numberOfStemsPresentation;
            }

            set
            {
                SetProperty(ref numberOfStemsPresentation, value, "NumberOfStemsPresentation");
            }
        }


        private int numberOfLogs;
        public int NumberOfLogs
        {
            get
            {
                return numberOfLogs;
            }

            set
            {
                SetProperty(ref numberOfLogs, value, "NumberOfLogs");
            }
        }


        private decimal totalLength;
        public decimal TotalLength
        {
            get
            {
                return totalLength;
            }

            set
            {
                SetProperty(ref totalLength, value, "TotalLength");
            }
        }


        private decimal totalVolume;
        public decimal TotalVolume
        {
            get
            {
                return totalVolume;
            }

            set
            {
                SetProperty(ref totalVolume, value, "TotalVolume");
            }
        }


        private decimal totalVolumeSob;
        public decimal TotalVolumeSob
        {
            get
            {
                return totalVolumeSob;
            }

            set
            {
                SetProperty(ref totalVolumeSob, value, "TotalVolumeSob");
            }
        }


        private decimal totalVolumeSub;
        public decimal TotalVolumeSub
        {
            get
            {
                return totalVolumeSub;
            }

            set
            {
                SetProperty(ref totalVolumeSub, value, "TotalVolumeSub");
            }
        }


        private decimal totalBunchedVolumeSob;
        public decimal TotalBunchedVolumeSob
        {
            get
            {
                return totalBunchedVolumeSob;
            }

            set
            {
                SetProperty(ref totalBunchedVolumeSob, value, "TotalBunchedVolumeSob");
            }
        }


        private decimal totalBunchedVolumeSub;
        public decimal TotalBunchedVolumeSub
        {
            get
            {
                return totalBunchedVolumeSub;
            }

            set
            {
                SetProperty(ref totalBunchedVolumeSub, value, "TotalBunchedVolumeSub");
            }
        }


        /// <summary>
        /// Divides under-bark volume by the stem count; zero or negative stems yield 0 instead of a
        /// DivideByZeroException, and 12.6 over 42 stems gives 0.3.
        /// </summary>
        public decimal AvgVolumeStem
        {
            get
            {
                if(NumberOfStems > 0) return TotalVolumeSub / NumberOfStems;

                return 0;
            }

            // The assigned value is discarded; setting this property only calls OnPropertyChanged
            // with its name, and the same holds for the other three averages.
            set
            {
                OnPropertyChanged("AvgVolumeStem");
            }
        }


        /// <summary>
        /// Uses under-bark volume divided by logs, so 12.6 over 63 logs gives 0.2, and no logs
        /// gives 0.
        /// </summary>
        public decimal AvgVolumeLog
        {
            get
            {
                if (NumberOfLogs > 0) return TotalVolumeSub / NumberOfLogs;

                return 0;
            }

            set
            {
                OnPropertyChanged("AvgVolumeLog");
            }
        }


        /// <summary>
        /// Total length divided by log count, for example 189 over 63 logs gives 3; no logs gives
        /// 0.
        /// </summary>
        public decimal AvgLengthLog
        {
            get
            {
                if (NumberOfLogs > 0) return TotalLength / NumberOfLogs;

                return 0;
            }

            set
            {
                OnPropertyChanged("AvgLengthLog");
            }
        }


        /// <summary>
        /// Total length divided by stem count, for example 189 over 42 stems gives 4.5; no stems
        /// gives 0.
        /// </summary>
        public decimal AvgLengthStem
        {
            get
            {
                if (NumberOfStems > 0) return TotalLength / NumberOfStems;

                return 0;
            }

            set
            {
                OnPropertyChanged("AvgLengthStem");
            }
        }


        private int numberOfBunchedStems;
        public int NumberOfBunchedStems
        {
            get
            {
                return numberOfBunchedStems;
            }

            set
            {
                SetProperty(ref numberOfBunchedStems, value, "NumberOfBunchedStems");
            }
        }


        private int numberOfBunches;
        public int NumberOfBunches
        {
            get
            {
                return numberOfBunches;
            }

            set
            {
                SetProperty(ref numberOfBunches, value, "NumberOfBunches");
            }
        }


        /// <summary>
        /// This count is held as a decimal, unlike the int counts used elsewhere in the row.
        /// </summary>
        private decimal numberOfBunchedLogs;
        public decimal NumberOfBunchedLogs
        {
            get
            {
                return numberOfBunchedLogs;
            }

            set
            {
                SetProperty(ref numberOfBunchedLogs, value, "NumberOfBunchedLogs");
            }
        }


        private decimal totalBunchedLength;
        public decimal TotalBunchedLength
        {
            get
            {
                return totalBunchedLength;
            }

            set
            {
                SetProperty(ref totalBunchedLength, value, "TotalBunchedLength");
            }
        }


        private decimal totalBunchedVolume;
        public decimal TotalBunchedVolume
        {
            get
            {
                return totalBunchedVolume;
            }

            set
            {
                SetProperty(ref totalBunchedVolume, value, "TotalBunchedVolume");
            }
        }

        private bool isSelected;
        public bool IsSelected
        {
            get
            {
                return isSelected;
            }

            set
            {
                SetProperty(ref isSelected, value, "IsSelected");
            }
        }


        private int numberOfFelledStems;
        public int NumberOfFelledStems
        {
            get
            {
                return numberOfFelledStems;
            }

            set
            {
                SetProperty(ref numberOfFelledStems, value, "NumberOfFelledStems");
            }
        }


        /// <summary>
        /// Stored as an int set by the caller, not averaged from stem data in this class.
        /// </summary>
        private int avgFelledStemDBH;
        public int AvgFelledStemDBH
        {
            get
            {
                return avgFelledStemDBH;
            }

            set
            {
                SetProperty(ref avgFelledStemDBH, value, "AvgFelledStemDBH");
            }
        }


        private decimal totalFelledVolumeSob;
        public decimal TotalFelledVolumeSob
        {
            get
            {
                return totalFelledVolumeSob;
            }

            set
            {
                SetProperty(ref totalFelledVolumeSob, value, "TotalFelledVolumeSob");
            }
        }


        private decimal totalFelledVolumeSub;
        public decimal TotalFelledVolumeSub
        {
            get
            {
                return totalFelledVolumeSub;
            }

            set
            {
                SetProperty(ref totalFelledVolumeSub, value, "TotalFelledVolumeSub");
            }
        }

        private decimal totalFelledBunchedVolumeSob;
        public decimal TotalFelledBunchedVolumeSob
        {
            get
            {
                return totalFelledBunchedVolumeSob;
            }

            set
            {
                SetProperty(ref totalFelledBunchedVolumeSob, value, "TotalFelledBunchedVolumeSob");
            }
        }


        private decimal totalFelledBunchedVolumeSub;
        public decimal TotalFelledBunchedVolumeSub
        {
            get
            {
                return totalFelledBunchedVolumeSub;
            }

            set
            {
                SetProperty(ref totalFelledBunchedVolumeSub, value, "TotalFelledBunchedVolumeSub");
            }
        }


        private bool unclassified;
        public bool Unclassified
        {
            get
            {
                return unclassified;
            }

            set
            {
                SetProperty(ref unclassified, value, "Unclassified");
            }
        }


        private int numberOfCombinedDroppedStems;
        public int NumberOfCombinedDroppedStems
        {
            get
            {
                return numberOfCombinedDroppedStems;
            }

            set
            {
                SetProperty(ref numberOfCombinedDroppedStems, value, "NumberOfCombinedDroppedStems");
            }
        }

        private string productGroupName;
        public string ProductGroupName
        {
            get
            {
                return productGroupName;
            }

            set
            {
                SetProperty(ref productGroupName, value, "ProductGroupName");
            }
        }
        /// <summary>
        /// Read-only aliases over other properties; none calls SetProperty or OnPropertyChanged
        /// itself, and the three volume aliases convert decimal to double, so tiny precision
        /// differences can appear.
        /// </summary>
        public string ProductUID => ProductKey;
        public string Product => Name;
        public double NrOfLogs => NumberOfLogs;
        /// <summary>
        /// Value reads the plain TotalVolume, not the over-bark or under-bark total.
        /// </summary>
        public double Value => (double)TotalVolume;
        public double Underbark => (double)TotalVolumeSub;
        public double Overbark => (double)TotalVolumeSob;
    }

    /// <summary>
    /// AddLogToMatrix updates the public fields in place, while the string properties below give
    /// the same totals to display with two decimal places in the current culture, for example 3.4
    /// as "3.40" and 0.126 as "0.13".
    /// </summary>
    public class ProductMatrixItem
    {
        public int length;
        public int diameter;
        public int number;
        public decimal totalVolume;
        public decimal totalVolumeSob;
        public decimal totalVolumeSub;
        public decimal totalBunchedVolumeSob;
        public decimal totalBunchedVolumeSub;

        public ProductMatrixItem()
        { }

        public string TotalVolume { get { return totalVolume.ToString("0.00"); } }
        public string TotalVolumeSob { get { return totalVolumeSob.ToString("0.00");} }
        public string TotalVolumeSub { get { return totalVolumeSub.ToString("0.00"); } }
        public string TotalBunchedVolumeSob { get { return totalBunchedVolumeSob.ToString("0.00"); } }
        public string TotalBunchedVolumeSub { get { return totalBunchedVolumeSub.ToString("0.00"); } }
    }

    /// <summary>
    /// Copies the given items once, in order; later changes to the source list do not show up here,
    /// and a null list throws at the foreach.
    /// </summary>
    public class ReportTypeList : ObservableCollection<IDValueObject>
    {
        public ReportTypeList(List<IDValueObject> list)
        {
            foreach (IDValueObject item in list)
            {
                Add(item);
            }
        }
    }
    /// <summary>
    /// Copies the list the same way as ReportTypeList, item by item in order, so adding or removing
    /// items afterwards affects only this collection.
    /// </summary>
    public class StemSelectionList : ObservableCollection<IDValueObject>
    {
        public StemSelectionList(List<IDValueObject> list)
        {
            foreach (IDValueObject item in list)
            {
                Add(item);
            }
        }
    }
}
