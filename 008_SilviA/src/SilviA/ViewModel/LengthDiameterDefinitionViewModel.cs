/*
 * Keeps editable lists of diameter classes and length classes built from a
 * MatrixValueRowCollection, and exposes each list to the view as a one-row DataView, with a second
 * one-row view for the length margins. Commands insert, remove, resize or recalculate the classes.
 * Each change ends in RefreshDiameters or RefreshLengths, which renumber the list, rebuild its
 * tables, copy the real count back into NoDiameterClasses or NoLengthClasses, and may raise
 * MaxDiameter or MaxLength. The user types a target count, and while it differs from the list
 * length only the matching ChangeNo command is enabled. The add, remove and calculate commands
 * wait until the two are equal.
 */
using App.Threading;
using SilviA.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using UNICUM;

namespace SilviA.ViewModel
{
    public class LengthDiameterDefinitionViewModel : SilviA.Classes.EventHandlingHelperClass
    {
        
        /// <summary>
        /// Stores the source collection and the two upper bounds, then builds both class lists.
        /// lengthMargin may be null or shorter than the number of lengths, and any missing margin
        /// becomes 0.
        /// </summary>
        public LengthDiameterDefinitionViewModel(MatrixValueRowCollection values, List<int> lengthMargin, int maxDia, int maxLen)
        {
            _MatrixValueRowCollection = values;
            MaxDiameter = maxDia;
            MaxLength = maxLen;
            FillValues(values, lengthMargin);
        }

        /// <summary>
        /// Rebuilds both lists from scratch. Every class starts with OriginalIndex equal to
        /// NewIndex and OriginalValue equal to NewValue, so it begins unchanged. HasChanges is
        /// cleared only after all the property assignments below.
        /// </summary>
        private void FillValues(MatrixValueRowCollection values, List<int> lengthMargin)
        {
            DiameterClasses.Clear();
            LengthClasses.Clear();
            // Sorting puts the smallest length at index 0, so each later step treats position as
            // ascending size.
            List<int> lengths = values.GetLängder().OrderBy(x => x).ToList();
            for (int i = 0; i < lengths.Count; i++)
            {
                int margin = 0;
                // Margins are matched to lengths by position after sorting. For example, lengths
                // {370, 340} with margins {5, 8} give 340→5 and 370→8, and a third length would
                // get 0.
                if (lengthMargin != null && i < lengthMargin.Count)
                {
                    margin = lengthMargin[i];
                }
                LengthClasses.Add(new DiffChange() { OriginalIndex = i, OriginalValue = lengths[i], Margin = margin, NewValue = lengths[i], NewIndex = i });
            }
            // Diameter classes are built without setting Margin.
            List<int> diameters = values.GetDiametrar().OrderBy(x => x).ToList();
            for (int i = 0; i < diameters.Count; i++)
            {
                DiameterClasses.Add(new DiffChange() { OriginalIndex = i, OriginalValue = diameters[i], NewValue = diameters[i], NewIndex = i });
            }
            // Defaults for the Calculate and AddLast methods. Calculating 3 diameter classes from
            // index 0 gives 140, 160, 180.
            DiameterStartValue = 140;
            DiameterIncreaseValue = 20;
            LengthStartValue = 340;
            LengthIncreaseValue = 30;
            // A value of -1 means no diameter is selected, so Add, Remove and Calculate act at
            // index 0. SelectedLengthIndex is not reset here.
            SelectedDiameterIndex = -1;
            // Setting the counts equal to the list sizes enables the Add, Remove and Calculate
            // commands and disables the ChangeNo commands.
            NoLengthClasses = LengthClasses.Count;
            NoDiameterClasses = DiameterClasses.Count;
            RefreshDiameterTable();
            RefreshLengthTable();
            RefreshLengthMarginTable();
            HasChanges = false;
        }

        /// <summary>
        /// Position chosen in the length row. Values of -1 or past the end are clamped by
        /// LengthAdd, LengthRemove and CalculateLength.
        /// </summary>
        int _SelectedLengthIndex = 0;
        public int SelectedLengthIndex
        {
            get { return _SelectedLengthIndex; }
            set
            {
                SetProperty(ref _SelectedLengthIndex, value);
            }
        }

        int _SelectedDiameterIndex = 0;
        public int SelectedDiameterIndex
        {
            get { return _SelectedDiameterIndex; }
            set
            {
                SetProperty(ref _SelectedDiameterIndex, value, true);
                
            }
        }

        MatrixValueRowCollection _MatrixValueRowCollection;
        public MatrixValueRowCollection MatrixValueRowCollection
        {
            get { return _MatrixValueRowCollection; }
            set
            {
                SetProperty(ref _MatrixValueRowCollection, value);
            }
        }

        System.Windows.Visibility _DiameterMarginVisibility;
        public System.Windows.Visibility DiameterMarginVisibility
        {
            get { return _DiameterMarginVisibility; }
            set
            {
                SetProperty(ref _DiameterMarginVisibility, value);
            }
        }

        /// <summary>
        /// Target number of diameter classes entered by the user. It can differ from
        /// DiameterClasses.Count until ChangeNoDiameters applies it, and RefreshDiameters writes
        /// the actual count back.
        /// </summary>
        int _NoDiameterClasses = 0;
        public int NoDiameterClasses
        {
            get { return _NoDiameterClasses; }
            set
            {
                SetProperty(ref _NoDiameterClasses, value);

            }
        }

        int _NoLengthClasses = 0;
        public int NoLengthClasses
        {
            get { return _NoLengthClasses; }
            set
            {
                SetProperty(ref _NoLengthClasses, value);
            }
        }

        /// <summary>
        /// Upper bound for diameters. Within this class only UpdateMaxDiameter changes it after
        /// construction, and it only raises it.
        /// </summary>
        int _MaxDiameter = 0;

        public int MaxDiameter
        {
            get { return _MaxDiameter; }
            set { SetProperty(ref _MaxDiameter, value); }
        }


        int _MaxLength = 0;

        public int MaxLength
        {
            get { return _MaxLength; }
            set { SetProperty(ref _MaxLength, value); }
        }

        /// <summary>
        /// Start and increase values are used by CalculateDiameters and CalculateLength. The
        /// increase values also set the step for classes appended by AddLastDiameters and
        /// AddLastLengths.
        /// </summary>
        int _DiameterStartValue = 0;

        public int DiameterStartValue
        {
            get { return _DiameterStartValue; }
            set { SetProperty(ref _DiameterStartValue, value); }
        }

        int _LengthStartValue = 0;

        public int LengthStartValue
        {
            get { return _LengthStartValue; }
            set { SetProperty(ref _LengthStartValue, value); }
        }

        int _DiameterIncreaseValue = 0;

        public int DiameterIncreaseValue
        {
            get { return _DiameterIncreaseValue; }
            set { SetProperty(ref _DiameterIncreaseValue, value); }
        }

        int _LengthIncreaseValue = 0;

        public int LengthIncreaseValue
        {
            get { return _LengthIncreaseValue; }
            set { SetProperty(ref _LengthIncreaseValue, value); }
        }

        /// <summary>
        /// Ordered class lists. After a refresh, NewIndex equals list position, and OriginalIndex
        /// -1 marks classes that did not come from the source collection.
        /// </summary>
        internal List<DiffChange> DiameterClasses = new List<DiffChange>();
        internal List<DiffChange> LengthClasses = new List<DiffChange>();

        DataView _LengthClassesTableItemSource;
        public DataView LengthClassesTableItemSource
        {
            get { return _LengthClassesTableItemSource; }
            set { SetProperty(ref _LengthClassesTableItemSource, value); }
        }

        DataView _DiameterClassesTableItemSource;
        public DataView DiameterClassesTableItemSource
        {
            get { return _DiameterClassesTableItemSource; }
            set { SetProperty(ref _DiameterClassesTableItemSource, value); }
        }

        DataView _LengthMarginTableItemSource;
        public DataView LengthMarginTableItemSource
        {
            get { return _LengthMarginTableItemSource; }
            set { SetProperty(ref _LengthMarginTableItemSource, value); }
        }

        /// <summary>
        /// These tables are reused on every refresh and rebuilt each time with one column per class
        /// and exactly one row.
        /// </summary>
        DataTable DiameterClassesTable = new DataTable();
        DataTable LengthClassesTable = new DataTable();
        DataTable LengthMarginTable = new DataTable();

        MatrixHeaders _MatrixHeaders;
        public MatrixHeaders MatrixHeaders
        {
            get { return _MatrixHeaders; }
            set { SetProperty(ref _MatrixHeaders, value); }
        }

        /// <summary>
        /// Clears the table's columns and rows, adds one column per class, fills a single row with
        /// the NewValue of each class, and assigns a new DataView to the bound property. With no
        /// classes, a row with no columns is still added.
        /// </summary>
        internal void RefreshDiameterTable()
        {
            DiameterClassesTable.Clear();
            DiameterClassesTable.Columns.Clear();
            DiameterClassesTable.Rows.Clear();
            for (int i = 0; i < DiameterClasses.Count; i++)
            {
                _ = DiameterClassesTable.Columns.Add();
            }
            var newRow = DiameterClassesTable.NewRow();
            for (int i = 0; i < DiameterClasses.Count; i++)
            {
                newRow[i] = DiameterClasses[i].NewValue;
            }
            DiameterClassesTable.Rows.Add(newRow);
            DiameterClassesTableItemSource = DiameterClassesTable.AsDataView();
        }
        internal void RefreshLengthTable()
        {
            LengthClassesTable.Clear();
            LengthClassesTable.Columns.Clear();
            LengthClassesTable.Rows.Clear();
            for (int i = 0; i < LengthClasses.Count; i++)
            {
                _ = LengthClassesTable.Columns.Add();
            }

            var newRow = LengthClassesTable.NewRow();
            for (int i = 0; i < LengthClasses.Count; i++)
            {
                newRow[i] = LengthClasses[i].NewValue;
            }
            LengthClassesTable.Rows.Add(newRow);
            LengthClassesTableItemSource = LengthClassesTable.AsDataView();
        }
        /// <summary>
        /// Same layout as the length table, so column i shows the Margin of the length class whose
        /// NewValue is in column i of the length table.
        /// </summary>
        internal void RefreshLengthMarginTable()
        {
            LengthMarginTable.Columns.Clear();
            LengthMarginTable.Rows.Clear();
            for (int i = 0; i < LengthClasses.Count; i++)
            {
                _ = LengthMarginTable.Columns.Add();
            }

            var newRow = LengthMarginTable.NewRow();
            for (int i = 0; i < LengthClasses.Count; i++)
            {
                newRow[i] = LengthClasses[i].Margin;
            }
            LengthMarginTable.Rows.Add(newRow);
            LengthMarginTableItemSource = LengthMarginTable.AsDataView();
        }



        /// <summary>
        /// Each command is created on first read and reused afterwards, and assigning the property
        /// replaces it.
        /// </summary>
        RelayCommand _ChangeNoDiametersCommand;
        public RelayCommand ChangeNoDiametersCommand
        {
            get { 
                if(_ChangeNoDiametersCommand == null)
                {
                    _ChangeNoDiametersCommand = new RelayCommand(new Action<object>(ChangeNoDiameters), new Predicate<object>(CanChangeNoDiameters));
                }
                return _ChangeNoDiametersCommand; 
            }
            set { SetProperty(ref _ChangeNoDiametersCommand, value); }
        }

        /// <summary>
        /// Makes the list length match NoDiameterClasses by appending at the end or trimming from
        /// the end. Nothing happens when they are already equal.
        /// </summary>
        private void ChangeNoDiameters(object parameter)
        {
            if (NoDiameterClasses > DiameterClasses.Count)
            {
                AddLastDiameters();
            }
            else if (NoDiameterClasses < DiameterClasses.Count)
            {
                RemoveLastDiameters();
            }
        }

        /// <summary>
        /// Enabled only for a target from 1 to 40 that differs from the current count. For example,
        /// 5 classes with a target of 8 gives true, while a target of 0 or 41 gives false.
        /// </summary>
        bool CanChangeNoDiameters(object parameter)
        {
            if (NoDiameterClasses <= 0)
            {
                return false;
            }
            else if (NoDiameterClasses > 40)
            {
                return false;
            }
            else if (NoDiameterClasses == DiameterClasses.Count)
            {
                return false;
            }
            return true;
        }


        RelayCommand _AddDiameterCommand;
        public RelayCommand AddDiameterCommand
        {
            get {
                if( _AddDiameterCommand== null)
                {
                    _AddDiameterCommand = new RelayCommand(new Action<object>(AddDiameterMethod), new Predicate<object>(CanAddDiameterMethod));
                }
                return _AddDiameterCommand; 
            }
            set { SetProperty(ref _AddDiameterCommand, value); }
        }

        private void AddDiameterMethod(object parameter)
        {
            DiameterAdd();
        }

        /// <summary>
        /// Requires no pending count change and fewer than 40 classes, so inserting one class
        /// cannot exceed 40.
        /// </summary>
        bool CanAddDiameterMethod(object parameter)
        {
            if (NoDiameterClasses != DiameterClasses.Count)
            {
                return false;
            }
            else if (NoDiameterClasses >= 40)
            {
                return false;
            }

            return true;
        }

        RelayCommand _RemoveDiameterCommand;
        public RelayCommand RemoveDiameterCommand
        {
            get {
                if(_RemoveDiameterCommand == null)
                {
                    _RemoveDiameterCommand = new RelayCommand(new Action<object>(RemoveDiameterMethod), new Predicate<object>(CanRemoveDiameterMethod));
                }
                return _RemoveDiameterCommand; 
            }
            set { SetProperty(ref _RemoveDiameterCommand, value); }
        }


        private void RemoveDiameterMethod(object parameter)
        {
            DiameterRemove();
        }

        /// <summary>
        /// At least 2 classes are required, so at least one class always remains after removal.
        /// </summary>
        bool CanRemoveDiameterMethod(object parameter)
        {
            if (NoDiameterClasses != DiameterClasses.Count)
            {
                return false;
            }
            else if (NoDiameterClasses < 2)
            {
                return false;
            }

            return true;
        }

        RelayCommand _CalculateDiametersCommand;
        public RelayCommand CalculateDiametersCommand
        {
            get {
                if (_CalculateDiametersCommand == null)
                {
                    _CalculateDiametersCommand = new RelayCommand(new Action<object>(CalculateDiametersMethod), new Predicate<object>(CanCalculateDiametersMethod));
                }
                return _CalculateDiametersCommand; 
            }
            set { SetProperty(ref _CalculateDiametersCommand, value); }
        }

        private void CalculateDiametersMethod(object parameter)
        {
            CalculateDiameters();
        }

        /// <summary>
        /// Blocked while a typed count has not yet been applied.
        /// </summary>
        bool CanCalculateDiametersMethod(object parameter)
        {
            if (NoDiameterClasses != DiameterClasses.Count)
            {
                return false;
            }
            return true;
        }

        RelayCommand _AddLengthCommand;
        public RelayCommand AddLengthCommand
        {
            get {
                if(_AddLengthCommand == null)
                {
                    _AddLengthCommand = new RelayCommand(new Action<object>(AddLengthMethod), new Predicate<object>(CanAddLengthMethod));
                }
                return _AddLengthCommand; 
            }
            set { SetProperty(ref _AddLengthCommand, value); }
        }

        private void AddLengthMethod(object parameter)
        {
            LengthAdd();
        }

        /// <summary>
        /// Same rule as for diameters: no pending count change and fewer than 40 length classes.
        /// </summary>
        bool CanAddLengthMethod(object parameter)
        {
            if (NoLengthClasses != LengthClasses.Count)
            {
                return false;
            }
            else if (NoLengthClasses >= 40)
            {
                return false;
            }

            return true;
        }

        RelayCommand _RemoveLengthCommand;
        public RelayCommand RemoveLengthCommand
        {
            get {
                if(_RemoveLengthCommand == null)
                {
                    _RemoveLengthCommand = new RelayCommand(new Action<object>(RemoveLengthMethod), new Predicate<object>(CanRemoveLengthMethod));
                }
                return _RemoveLengthCommand; 
            }
            set { SetProperty(ref _RemoveLengthCommand, value); }
        }

        private void RemoveLengthMethod(object parameter)
        {
            LengthRemove();
        }

        /// <summary>
        /// At least 2 length classes are required, so one class always remains after removal.
        /// </summary>
        bool CanRemoveLengthMethod(object parameter)
        {
            if (NoLengthClasses != LengthClasses.Count)
            {
                return false;
            }
            else if (NoLengthClasses < 2)
            {
                return false;
            }

            return true;
        }

        RelayCommand _ChangeNoLengthsCommand;
        public RelayCommand ChangeNoLengthsCommand
        {
            get 
            {
                if(_ChangeNoLengthsCommand == null)
                {
                    _ChangeNoLengthsCommand = new RelayCommand(new Action<object>(ChangeNoLengths), new Predicate<object>(CanChangeNoLengths));
                }
                return _ChangeNoLengthsCommand; 
            }
            set { SetProperty(ref _ChangeNoLengthsCommand, value); }
        }

        private void ChangeNoLengths(object parameter)
        {
             if (NoLengthClasses > LengthClasses.Count)
            {
                AddLastLengths();
            }
            else if (NoLengthClasses < LengthClasses.Count)
            {
                RemoveLastLengths();
            }
        }

        /// <summary>
        /// Same rule as CanChangeNoDiameters: a target from 1 to 40 that differs from
        /// LengthClasses.Count.
        /// </summary>
        bool CanChangeNoLengths(object parameter)
        {
            if (NoLengthClasses <= 0)
            {
                return false;
            }
            else if (NoLengthClasses > 40)
            {
                return false;
            }
            else if (NoLengthClasses == LengthClasses.Count)
            {
                return false;
            }
            return true;
        }

        RelayCommand _CalculateLengthCommand;
        public RelayCommand CalculateLengthCommand
        {
            get {
                if (_CalculateLengthCommand == null)
                {
                    _CalculateLengthCommand = new RelayCommand(new Action<object>(CalculateLengthMethod), new Predicate<object>(CanCalculateLengthMethod));
                }
                return _CalculateLengthCommand; 
            }
            set { SetProperty(ref _CalculateLengthCommand, value); }
        }



        private void CalculateLengthMethod(object parameter)
        {
            CalculateLength();
        }

        bool CanCalculateLengthMethod(object parameter)
        {
            if (NoLengthClasses != LengthClasses.Count)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Appends from the last NewValue, or from 50 if the list is empty, adding
        /// DiameterIncreaseValue each step. For example, going from 3 to 5 classes with last value
        /// 200 and increase 20 appends 220 at NewIndex 3 and 240 at NewIndex 4.
        /// </summary>
        private void AddLastDiameters()
        {
            int value = 50;
            if (DiameterClasses.Any()) value = DiameterClasses.Last().NewValue;
            for (int i = DiameterClasses.Count; i < NoDiameterClasses; i++)
            {
                value += DiameterIncreaseValue;
                DiameterClasses.Add(new DiffChange() { OriginalIndex = -1, NewValue = value, NewIndex = i });
            }
            RefreshDiameters();
        }

        /// <summary>
        /// Removes every entry from index NoDiameterClasses to the end. For example, going from 6
        /// classes to 4 drops indices 4 and 5. CanChangeNoDiameters makes sure the target is
        /// positive and smaller than the count.
        /// </summary>
        private void RemoveLastDiameters()
        {
            DiameterClasses.RemoveRange(NoDiameterClasses, DiameterClasses.Count - NoDiameterClasses);
            RefreshDiameters();
        }


        /// <summary>
        /// Inserts a class with no NewValue set before the selected one. The position is clamped to
        /// the last index, so this never appends at the end. With 4 classes, a selection of 7 gives
        /// position 3 and a selection of -1 gives 0.
        /// </summary>
        private void DiameterAdd()
        {
            int position = SelectedDiameterIndex > -1 ? SelectedDiameterIndex : 0;
            if (position >= NoDiameterClasses)
            {
                position = Math.Max(0, NoDiameterClasses - 1);
            }
            DiameterClasses.Insert(position, new DiffChange() { OriginalIndex = -1, NewIndex = position });

            RefreshDiameters();
        }

        /// <summary>
        /// Order matters here. Renumbering comes first so NewIndex matches position, then the table
        /// is rebuilt from the list, then the count is synced so the command predicates see equal
        /// values, and finally the bound may be raised.
        /// </summary>
        internal void RefreshDiameters()
        {
            UpdateDiameterIndex();
            RefreshDiameterTable();
            NoDiameterClasses = DiameterClasses.Count;
            UpdateMaxDiameter();
        }

        /// <summary>
        /// Removes the selected class, or the first class if none is selected, clamped to the last
        /// index. CanRemoveDiameterMethod makes sure NoDiameterClasses equals the count and is at
        /// least 2.
        /// </summary>
        private void DiameterRemove()
        {
            int position = SelectedDiameterIndex > -1 ? SelectedDiameterIndex : 0;
            if (position >= NoDiameterClasses)
            {
                position = NoDiameterClasses - 1;
            }
            DiameterClasses.RemoveAt(position);
            RefreshDiameters();
        }

        /// <summary>
        /// Takes the class with the largest NewValue (the first one on a tie) and adds its Margin
        /// to that value. If the sum exceeds MaxDiameter, the bound becomes the sum plus 10. For
        /// example, a value of 300 with margin 0 and a bound of 280 gives 310, while a bound of 305
        /// stays unchanged.
        /// </summary>
        internal void UpdateMaxDiameter()
        {
            if (!DiameterClasses.Any())
            {
                return;
            }

            DiffChange max = DiameterClasses.OrderByDescending(x => x.NewValue).FirstOrDefault();
            if (max == null)
            {
                return;
            }

            int value = max.NewValue;
            value += max.Margin;
            
            if (MaxDiameter < value)
            {
                MaxDiameter = value + 10;
            }
        }

        /// <summary>
        /// Sets the selected class, or the first class, to DiameterStartValue, and sets each later
        /// class to the previous value plus the increase. Earlier classes keep their values. For
        /// example, 5 classes with selection 2, start 140 and increase 20 set indices 2 to 4 to
        /// 140, 160, 180, so the list may no longer ascend.
        /// </summary>
        private void CalculateDiameters()
        {
            if (DiameterClasses.Count == 0)
            {
                return;
            }
            int start = SelectedDiameterIndex > -1 ? SelectedDiameterIndex : 0;
            if (start >= DiameterClasses.Count)
            {
                start = DiameterClasses.Count - 1;
            }
            DiameterClasses[start].NewValue = DiameterStartValue;
            for (int i = start + 1; i < DiameterClasses.Count; i++)
            {
                DiameterClasses[i].NewValue = DiameterClasses[i - 1].NewValue + DiameterIncreaseValue;
            }
            RefreshDiameters();
        }

        /// <summary>
        /// Renumbers NewIndex as 0, 1, 2 and so on in list order after an insert or removal.
        /// </summary>
        private void UpdateDiameterIndex()
        {
            int position = 0;
            foreach (DiffChange row in DiameterClasses)
            {
                row.NewIndex = position++;
            }
        }

        /// <summary>
        /// Works like DiameterAdd but clamps against LengthClasses.Count. CanAddLengthMethod makes
        /// that equal to NoLengthClasses. The new class gets neither NewValue nor Margin set here.
        /// </summary>
        private void LengthAdd()
        {
            int position = SelectedLengthIndex > -1 ? SelectedLengthIndex : 0;
            if (position >= LengthClasses.Count)
            {
                position = Math.Max(0, LengthClasses.Count - 1);
            }
            LengthClasses.Insert(position, new DiffChange() { OriginalIndex = -1, NewIndex = position });

            RefreshLengths();
        }

        /// <summary>
        /// The margin table is rebuilt as well, because inserting or removing a length shifts the
        /// margins along with their classes.
        /// </summary>
        internal void RefreshLengths()
        {
            UpdateLengthIndex();
            RefreshLengthTable();
            RefreshLengthMarginTable();
            NoLengthClasses = LengthClasses.Count;
            UpdateMaxLength();
        }

        /// <summary>
        /// The removed class takes its margin with it, so later margins move one column left.
        /// </summary>
        private void LengthRemove()
        {
            int position = SelectedLengthIndex > -1 ? SelectedLengthIndex : 0;
            if (position >= LengthClasses.Count)
            {
                position = LengthClasses.Count - 1;
            }
            LengthClasses.RemoveAt(position);
            RefreshLengths();
        }

        /// <summary>
        /// Appends from the last NewValue, or from 300 if the list is empty, adding
        /// LengthIncreaseValue each step and setting Margin to 0. For example, going from 2 to 4
        /// classes with last value 400 and increase 30 appends 430 and 460.
        /// </summary>
        private void AddLastLengths()
        {
            int value = 300;
            if (LengthClasses.Any()) value = LengthClasses.Last().NewValue;
            for (int i = LengthClasses.Count; i < NoLengthClasses; i++)
            {
                value += LengthIncreaseValue;
                LengthClasses.Add(new DiffChange() { OriginalIndex = -1, NewIndex = i, NewValue = value, Margin = 0 });
            }
            RefreshLengths();
        }

        private void UpdateLengthIndex()
        {
            int position = 0;
            foreach (DiffChange row in LengthClasses)
            {
                row.NewIndex = position++;
            }
        }


        /// <summary>
        /// Removes every length class from index NoLengthClasses to the end, together with its
        /// margin.
        /// </summary>
        private void RemoveLastLengths()
        {
            LengthClasses.RemoveRange(NoLengthClasses, LengthClasses.Count - NoLengthClasses);
            RefreshLengths();
        }

        /// <summary>
        /// Uses NewValue plus Margin of the class with the largest NewValue, which is not always
        /// the largest sum. For example, with classes 500 (margin 0) and 490 (margin 20), the check
        /// uses 500, so a MaxLength below 500 becomes 510.
        /// </summary>
        internal void UpdateMaxLength()
        {
            if (!LengthClasses.Any())
            {
                return;
            }

            DiffChange max = LengthClasses.OrderByDescending(x => x.NewValue).FirstOrDefault();
            if (max == null)
            {
                return;
            }
            if(MaxLength < max.NewValue + max.Margin)
            {
                MaxLength = max.NewValue + max.Margin + 10;
            }
        }

        /// <summary>
        /// Same stepping as CalculateDiameters, and margins are left unchanged. Starting at index 0
        /// of 4 classes with start 340 and increase 30 gives 340, 370, 400, 430.
        /// </summary>
        private void CalculateLength()
        {
            if (LengthClasses.Count == 0)
            {
                return;
            }
            int start = SelectedLengthIndex > -1 ? SelectedLengthIndex : 0;
            if (start >= LengthClasses.Count)
            {
                start = LengthClasses.Count - 1;
            }
            LengthClasses[start].NewValue = LengthStartValue;
            for (int i = start + 1; i < LengthClasses.Count; i++)
            {
                LengthClasses[i].NewValue = LengthClasses[i - 1].NewValue + LengthIncreaseValue;
            }
            RefreshLengths();
        }
    }
}
