/*
 * Sets and clears three colour flags on the selected cells of the products grid, reports whether
 * any cell is selected, exposes lookup lists that are built on first read, keeps the system-type
 * string and Variant5T3 in step, and passes command calls on to their handlers.
 * ApplyColorToSelectedCells and CheckIfProductMatrixCellsSelected both look up the element named
 * ProductsDataGrid inside ParentAptfileUserControl.MainGrid on every call. When that element is
 * missing they change nothing or answer false. Colour changes go straight onto the CellN members
 * of the MatrixValueRow items behind the grid rather than onto grid visuals.
 * SelectMatchingMachineName reads Variant5T3, and a match is written back through
 * SystemTypeString, whose setter sets Variant5T3 again. The Execute and CanExecute methods ignore
 * their parameter and forward to On and Can methods of the same class.
 */
using System;
using System.Linq;
using System.Xml.XPath;
using SilviA.Classes;
using SilviA.Properties;
using SilviA.UserControls;
using static System.String;
using DataGrid = System.Windows.Controls.DataGrid;
using DataGridCell = System.Windows.Controls.DataGridCell;

namespace SilviA.ViewModel
{
    public partial class AptFileHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Marks every selected cell of the products grid according to nr. A value of 0 clears
        /// Color1, Color2 and Color3. A value of 1, 2 or 3 turns on only that flag and leaves the
        /// other two unchanged, so flags build up over several calls. Any other value changes
        /// nothing. For example, nr 2 on a cell that already has Color1 set leaves both Color1 and
        /// Color2 true. Only a later call with nr 0 clears them.
        /// </summary>
        private void ApplyColorToSelectedCells(int nr)
        {
            // The grid is found by name in MainGrid's name scope on each call. If no element has
            // that name, or it is not a DataGrid, the method returns without touching any row.
            // ParentAptfileUserControl and MainGrid must be non-null before this line runs.
            if (ParentAptfileUserControl.MainGrid.FindName("ProductsDataGrid") is DataGrid dg)
            {
                // SelectedCells holds cell-level selections, so a fully selected row gives one
                // entry per column and each entry is handled separately. An empty selection makes
                // the loop do nothing.
                foreach (System.Windows.Controls.DataGridCellInfo slCell in dg.SelectedCells)
                {
                    // Selected items that are not MatrixValueRow objects are skipped, because the
                    // flags exist only on the CellN members of MatrixValueRow.
                    if (slCell.Item is MatrixValueRow curRow)
                    {
                        // The column is chosen by its current on-screen position plus one, not by
                        // its place in the Columns collection. If columns are reordered, the flag
                        // goes to the CellN for the position the column now has. DisplayIndex 0
                        // gives case 1 and Cell1, and DisplayIndex 39 gives case 40 and Cell40.
                        // DisplayIndex 40 or higher matches no case and is ignored.
                        switch (slCell.Column.DisplayIndex + 1)
                        {
                            // The first displayed column, DisplayIndex 0, maps to Cell1. Each case
                            // below repeats the same null check and the same four-way choice on nr
                            // for its own CellN.
                            case 1:
                                // A row can have no object in a given cell slot. Such a slot is
                                // skipped, not filled in, so colouring an empty matrix position
                                // has no effect.
                                if (curRow.Cell1 != null)
                                {
                                    // The action for nr is the same in every column case. There is
                                    // no default branch, so nr below 0 or above 3 leaves the cell
                                    // exactly as it was.
                                    switch (nr)
                                    {
                                        // 0 is the only value that turns flags off, and it clears
                                        // all three at once. One flag cannot be cleared while the
                                        // others are kept.
                                        case 0:
                                            curRow.Cell1.Color1 = false;
                                            curRow.Cell1.Color2 = false;
                                            curRow.Cell1.Color3 = false;
                                            break;
                                        // Values 1 to 3 each set a single flag without clearing
                                        // the others. A call with 1 followed by a call with 3
                                        // leaves Color1 and Color3 both true.
                                        case 1:
                                            curRow.Cell1.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell1.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell1.Color3 = true;
                                            break;
                                    }
                                }
                                // This break leaves only the column switch. The foreach then moves
                                // on to the next selected cell, which may be in another row or
                                // column.
                                break;
                            // DisplayIndex 1, the second column on screen, arrives here and edits
                            // Cell2 under the same rules as Cell1.
                            case 2:
                                if (curRow.Cell2 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell2.Color1 = false;
                                            curRow.Cell2.Color2 = false;
                                            curRow.Cell2.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell2.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell2.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell2.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 2 maps to Cell3. A selection covering the first three
                            // columns of one row touches Cell1, Cell2 and Cell3, each in its own
                            // pass of the loop.
                            case 3:
                                if (curRow.Cell3 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell3.Color1 = false;
                                            curRow.Cell3.Color2 = false;
                                            curRow.Cell3.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell3.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell3.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell3.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 3 maps to Cell4. A null Cell4 on this row is passed
                            // over without error.
                            case 4:
                                if (curRow.Cell4 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell4.Color1 = false;
                                            curRow.Cell4.Color2 = false;
                                            curRow.Cell4.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell4.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell4.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell4.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 4 leads here: 4 plus 1 gives case 5, so Cell5 receives
                            // the flag.
                            case 5:
                                if (curRow.Cell5 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell5.Color1 = false;
                                            curRow.Cell5.Color2 = false;
                                            curRow.Cell5.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell5.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell5.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell5.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 5 maps to Cell6. The action taken still depends only on
                            // nr, not on the column.
                            case 6:
                                if (curRow.Cell6 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell6.Color1 = false;
                                            curRow.Cell6.Color2 = false;
                                            curRow.Cell6.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell6.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell6.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell6.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 6 maps to Cell7.
                            case 7:
                                if (curRow.Cell7 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell7.Color1 = false;
                                            curRow.Cell7.Color2 = false;
                                            curRow.Cell7.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell7.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell7.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell7.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 7 maps to Cell8. With nr 1 only Color1 is set, and any
                            // Color2 or Color3 already on Cell8 stays.
                            case 8:
                                if (curRow.Cell8 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell8.Color1 = false;
                                            curRow.Cell8.Color2 = false;
                                            curRow.Cell8.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell8.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell8.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell8.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 8 maps to Cell9.
                            case 9:
                                if (curRow.Cell9 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell9.Color1 = false;
                                            curRow.Cell9.Color2 = false;
                                            curRow.Cell9.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell9.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell9.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell9.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 9 maps to Cell10. Ten columns from here on, the pattern
                            // continues unchanged up to Cell40.
                            case 10:
                                if (curRow.Cell10 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell10.Color1 = false;
                                            curRow.Cell10.Color2 = false;
                                            curRow.Cell10.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell10.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell10.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell10.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 10 maps to Cell11.
                            case 11:
                                if (curRow.Cell11 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell11.Color1 = false;
                                            curRow.Cell11.Color2 = false;
                                            curRow.Cell11.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell11.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell11.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell11.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 11 maps to Cell12.
                            case 12:
                                if (curRow.Cell12 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell12.Color1 = false;
                                            curRow.Cell12.Color2 = false;
                                            curRow.Cell12.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell12.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell12.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell12.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 12 maps to Cell13.
                            case 13:
                                if (curRow.Cell13 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell13.Color1 = false;
                                            curRow.Cell13.Color2 = false;
                                            curRow.Cell13.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell13.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell13.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell13.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 13 maps to Cell14.
                            case 14:
                                if (curRow.Cell14 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell14.Color1 = false;
                                            curRow.Cell14.Color2 = false;
                                            curRow.Cell14.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell14.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell14.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell14.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 14 maps to Cell15. A cell already holding all three
                            // flags is unchanged by nr 1 to 3 and is cleared only by nr 0.
                            case 15:
                                if (curRow.Cell15 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell15.Color1 = false;
                                            curRow.Cell15.Color2 = false;
                                            curRow.Cell15.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell15.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell15.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell15.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 15 maps to Cell16.
                            case 16:
                                if (curRow.Cell16 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell16.Color1 = false;
                                            curRow.Cell16.Color2 = false;
                                            curRow.Cell16.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell16.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell16.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell16.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 16 maps to Cell17.
                            case 17:
                                if (curRow.Cell17 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell17.Color1 = false;
                                            curRow.Cell17.Color2 = false;
                                            curRow.Cell17.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell17.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell17.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell17.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 17 maps to Cell18.
                            case 18:
                                if (curRow.Cell18 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell18.Color1 = false;
                                            curRow.Cell18.Color2 = false;
                                            curRow.Cell18.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell18.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell18.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell18.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 18 maps to Cell19.
                            case 19:
                                if (curRow.Cell19 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell19.Color1 = false;
                                            curRow.Cell19.Color2 = false;
                                            curRow.Cell19.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell19.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell19.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell19.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 19 maps to Cell20, halfway through the 40 cases the
                            // switch handles.
                            case 20:
                                if (curRow.Cell20 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell20.Color1 = false;
                                            curRow.Cell20.Color2 = false;
                                            curRow.Cell20.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell20.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell20.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell20.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 20 maps to Cell21.
                            case 21:
                                if (curRow.Cell21 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell21.Color1 = false;
                                            curRow.Cell21.Color2 = false;
                                            curRow.Cell21.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell21.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell21.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell21.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 21 maps to Cell22.
                            case 22:
                                if (curRow.Cell22 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell22.Color1 = false;
                                            curRow.Cell22.Color2 = false;
                                            curRow.Cell22.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell22.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell22.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell22.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 22 maps to Cell23.
                            case 23:
                                if (curRow.Cell23 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell23.Color1 = false;
                                            curRow.Cell23.Color2 = false;
                                            curRow.Cell23.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell23.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell23.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell23.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 23 maps to Cell24.
                            case 24:
                                if (curRow.Cell24 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell24.Color1 = false;
                                            curRow.Cell24.Color2 = false;
                                            curRow.Cell24.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell24.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell24.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell24.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 24 maps to Cell25.
                            case 25:
                                if (curRow.Cell25 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell25.Color1 = false;
                                            curRow.Cell25.Color2 = false;
                                            curRow.Cell25.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell25.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell25.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell25.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 25 maps to Cell26.
                            case 26:
                                if (curRow.Cell26 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell26.Color1 = false;
                                            curRow.Cell26.Color2 = false;
                                            curRow.Cell26.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell26.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell26.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell26.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 26 maps to Cell27.
                            case 27:
                                if (curRow.Cell27 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell27.Color1 = false;
                                            curRow.Cell27.Color2 = false;
                                            curRow.Cell27.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell27.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell27.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell27.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 27 maps to Cell28.
                            case 28:
                                if (curRow.Cell28 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell28.Color1 = false;
                                            curRow.Cell28.Color2 = false;
                                            curRow.Cell28.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell28.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell28.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell28.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 28 maps to Cell29.
                            case 29:
                                if (curRow.Cell29 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell29.Color1 = false;
                                            curRow.Cell29.Color2 = false;
                                            curRow.Cell29.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell29.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell29.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell29.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 29 maps to Cell30. A column moved on screen from
                            // position 30 to position 5 would now reach case 6 instead of this
                            // one.
                            case 30:
                                if (curRow.Cell30 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell30.Color1 = false;
                                            curRow.Cell30.Color2 = false;
                                            curRow.Cell30.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell30.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell30.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell30.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 30 maps to Cell31.
                            case 31:
                                if (curRow.Cell31 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell31.Color1 = false;
                                            curRow.Cell31.Color2 = false;
                                            curRow.Cell31.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell31.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell31.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell31.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 31 maps to Cell32.
                            case 32:
                                if (curRow.Cell32 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell32.Color1 = false;
                                            curRow.Cell32.Color2 = false;
                                            curRow.Cell32.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell32.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell32.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell32.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 32 maps to Cell33.
                            case 33:
                                if (curRow.Cell33 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell33.Color1 = false;
                                            curRow.Cell33.Color2 = false;
                                            curRow.Cell33.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell33.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell33.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell33.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 33 maps to Cell34.
                            case 34:
                                if (curRow.Cell34 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell34.Color1 = false;
                                            curRow.Cell34.Color2 = false;
                                            curRow.Cell34.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell34.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell34.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell34.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 34 maps to Cell35.
                            case 35:
                                if (curRow.Cell35 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell35.Color1 = false;
                                            curRow.Cell35.Color2 = false;
                                            curRow.Cell35.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell35.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell35.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell35.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 35 maps to Cell36.
                            case 36:
                                if (curRow.Cell36 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell36.Color1 = false;
                                            curRow.Cell36.Color2 = false;
                                            curRow.Cell36.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell36.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell36.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell36.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 36 maps to Cell37.
                            case 37:
                                if (curRow.Cell37 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell37.Color1 = false;
                                            curRow.Cell37.Color2 = false;
                                            curRow.Cell37.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell37.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell37.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell37.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 37 maps to Cell38.
                            case 38:
                                if (curRow.Cell38 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell38.Color1 = false;
                                            curRow.Cell38.Color2 = false;
                                            curRow.Cell38.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell38.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell38.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell38.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 38 maps to Cell39.
                            case 39:
                                if (curRow.Cell39 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell39.Color1 = false;
                                            curRow.Cell39.Color2 = false;
                                            curRow.Cell39.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell39.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell39.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell39.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                            // DisplayIndex 39 maps to Cell40, the last column handled. A grid
                            // showing a 41st column would have selections there skipped, because
                            // no case covers 41.
                            case 40:
                                if (curRow.Cell40 != null)
                                {
                                    switch (nr)
                                    {
                                        case 0:
                                            curRow.Cell40.Color1 = false;
                                            curRow.Cell40.Color2 = false;
                                            curRow.Cell40.Color3 = false;
                                            break;
                                        case 1:
                                            curRow.Cell40.Color1 = true;
                                            break;
                                        case 2:
                                            curRow.Cell40.Color2 = true;
                                            break;
                                        case 3:
                                            curRow.Cell40.Color3 = true;
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether the products grid has at least one selected cell. A missing grid, or an
        /// element of another type under that name, counts as no selection instead of an error. The
        /// check does not test whether the selected cells lie on MatrixValueRow items or within the
        /// first 40 displayed columns. It can therefore return true when ApplyColorToSelectedCells
        /// would change nothing.
        /// </summary>
        private bool CheckIfProductMatrixCellsSelected()
        {
            // This is the same name lookup as in ApplyColorToSelectedCells. The negated pattern
            // test leaves dg definitely assigned only on the path that continues past the early
            // return.
            if (!(ParentAptfileUserControl.MainGrid.FindName("ProductsDataGrid") is DataGrid dg))
                return false;
            // Any is the LINQ extension over the selected-cells list. It returns true as soon as
            // one entry exists, without counting the rest.
            return dg.SelectedCells.Any();
        }

        /// <summary>
        /// Created on first read and then reused, so every later read returns the same instance.
        /// Changes made to it last as long as this handler object does.
        /// </summary>
        public LimitationTypeCollection LimitationTypeList
        {
            // The null-coalescing expression stores the new collection and returns it in one step.
            // The field stays null until the first read.
            get { return this.limitationTypeCollection ?? (this.limitationTypeCollection = new LimitationTypeCollection()); }
        }

        /// <summary>
        /// Follows the same create-on-first-read rule as LimitationTypeList, with its own backing
        /// field.
        /// </summary>
        public LimitationActionCollection LimitationActionList
        {
            get { return limitationActionCollection ?? (this.limitationActionCollection = new LimitationActionCollection()); }
        }

        /// <summary>
        /// The getter returns the copiedProduct field as stored, with no lazy creation, so it reads
        /// null until something is assigned.
        /// </summary>
        public ProductInfo CopyProductInfo
        {
            get { return this.copiedProduct; }
            // Assignment goes through SetProperty, which receives the backing field by ref, like
            // the other setters here.
            set { this.SetProperty(ref this.copiedProduct, value); }
        }

        /// <summary>
        /// Filled on first read from NationalityList.GetNationalityList and cached in
        /// nationalityCollection for later reads.
        /// </summary>
        public Classes.SortableObservableCollection<Classes.IDValueObject> NationalityCollection
        {
            get
            {
                // If GetNationalityList returns null, the field stays null and the next read calls
                // it again. Once a non-null list is stored, it is not rebuilt by this getter.
                if (this.nationalityCollection == null)
                    this.nationalityCollection = NationalityList.GetNationalityList();

                return this.nationalityCollection;
            }
        }

        /// <summary>
        /// Looks for the first machine name that occurs inside Variant5T3 and makes it the
        /// SystemTypeString. With no match, nothing changes. List order decides which name wins
        /// when several match. For example, Variant5T3 "AB12-x" with the list "AB", "AB12" selects
        /// "AB", because "AB" comes first.
        /// </summary>
        private void SelectMatchingMachineName()
        {
            // The list is read from the shared SystemTypeFileHandlerObject on each call, so its
            // contents at that moment drive the search.
            foreach (string curSt in SystemTypeFileHandler.SystemTypeFileHandlerObject.MachineNamesList)
            {
                // Empty entries must be skipped because string.Contains with an empty argument is
                // true for every string. Without this check an empty name would match any
                // Variant5T3 and be chosen.
                if (string.IsNullOrEmpty(curSt)) continue;
                // Contains here is an ordinal, case-sensitive substring test, so "ab12" does not
                // match inside "AB12-x".
                if (Variant5T3.Contains(curSt))
                {
                    // Setting SystemTypeString also writes curSt into Variant5T3, so after a match
                    // Variant5T3 is narrowed to the machine name itself.
                    SystemTypeString = curSt;
                    // Stopping keeps the first match. Without the break, later names would be
                    // tested against the already narrowed Variant5T3 and could replace the choice.
                    break;
                }
            }
        }

        /// <summary>
        /// Reads and writes the sourceName field. Every write also copies the value into
        /// Variant5T3, so the two hold the same string after each set.
        /// </summary>
        public string SystemTypeString
        {
            get { return this.sourceName; }
            set
            {
                // The field is updated through SetProperty first. Variant5T3 is then assigned
                // unconditionally, whatever SetProperty did, and even when the value equals the
                // current one.
                this.SetProperty(ref this.sourceName, value);
                this.Variant5T3 = value;
            }
        }

        /// <summary>
        /// Backed by the sourceCode field. Unlike SystemTypeString, its setter does nothing besides
        /// SetProperty and touches no other member.
        /// </summary>
        public string SpecialStringToVar5T2
        {
            get { return this.sourceCode; }
            set
            {
                this.SetProperty(ref this.sourceCode, value);
            }
        }

        /// <summary>
        /// True when the definition's MachineApplicationNameAndVersion equals SystemTypeString
        /// exactly. String equality is ordinal and case-sensitive, and two null values count as
        /// equal. curST is read without a check, so it must not be null.
        /// </summary>
        private bool IsMatchingApplication(SystemTypeDefinition curST)
        {
            return curST.MachineApplicationNameAndVersion == this.SystemTypeString;
        }

        /// <summary>
        /// Makes the same comparison against SystemTypeString as IsMatchingApplication, so for any
        /// definition the two return the same result.
        /// </summary>
        private bool IsMatchingApplicationVersion(SystemTypeDefinition curST)
        {
            return curST.MachineApplicationNameAndVersion == this.SystemTypeString;
        }

        /// <summary>
        /// Command handler: the parameter is discarded and the work is left to OnOpenSpeciePopup.
        /// </summary>
        private void ExecuteOpenSpeciePopup(object parameter)
        {
            OnOpenSpeciePopup();
        }

        /// <summary>
        /// The parameter plays no part; OnAutoGradeHandlingPopup is called with no arguments.
        /// </summary>
        private void ExecuteAutoGradeHandlingPopup(object parameter)
        {
            OnAutoGradeHandlingPopup();
        }

        /// <summary>
        /// Forwards to OnOpenBarkParameterSelectionDialog and ignores whatever value the command
        /// source passed.
        /// </summary>
        private void ExecuteOpenBarkParameterSelectionDialog(object parameter)
        {
            OnOpenBarkParameterSelectionDialog();
        }

        /// <summary>
        /// Paired with CanExecuteCalculateDbhClasses below. Both discard the parameter and forward
        /// to CalculateDbhClassesCommandExecuted and CalculateDbhClassesCommandCanExecute.
        /// </summary>
        private void ExecuteCalculateDbhClasses(object parameter)
        {
            CalculateDbhClassesCommandExecuted();
        }

        /// <summary>
        /// Returns whatever CalculateDbhClassesCommandCanExecute reports at the moment it is asked.
        /// Nothing is cached here, so each query asks again.
        /// </summary>
        private bool CanExecuteCalculateDbhClasses(object parameter)
        {
            return CalculateDbhClassesCommandCanExecute();
        }

        /// <summary>
        /// Copying is left to OnCopyProduct with the parameter discarded, so what gets copied is
        /// decided there and not by the command source.
        /// </summary>
        private void ExecuteCopyProduct(object parameter)
        {
            OnCopyProduct();
        }

        /// <summary>
        /// The answer depends only on CanCopyProduct, not on any value passed with the command.
        /// </summary>
        private bool CanExecuteCopyProduct(object parameter)
        {
            return CanCopyProduct();
        }

        /// <summary>
        /// Forwards to OnPasteProduct and passes on nothing from the command parameter.
        /// </summary>
        private void ExecutePasteProduct(object parameter)
        {
            OnPasteProduct();
        }

        /// <summary>
        /// The answer depends only on CanPasteProduct; the command parameter plays no part.
        /// </summary>
        private bool CanExecutePasteProduct(object parameter)
        {
            return CanPasteProduct();
        }

        /// <summary>
        /// Forwards to OnSetNoLimitations and ignores the parameter.
        /// </summary>
        private void ExecuteSetNoLimitations(object parameter)
        {
            OnSetNoLimitations();
        }
    }
}
