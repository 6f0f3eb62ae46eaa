/*
 * Command handlers for the key figure part of the harvested production view. Each handler takes
 * the command's object parameter, ignores it, and calls the parameterless method of the same name
 * without the On prefix. The work and the enabling rules therefore live only in those methods.
 * Calculate is the one action here with no can-execute handler beside it.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {
        void OnKeyFigureAddSpecie(object parameter)
        {
            KeyFigureAddSpecie();
        }


        /// <summary>
        /// The bool is passed through unchanged, so whether adding a species is allowed is decided
        /// only by KeyFigureAddSpecieCanExecute.
        /// </summary>
        bool OnKeyFigureAddSpecieCanExecute(object parameter)
        {
            return KeyFigureAddSpecieCanExecute();
        }


        void OnKeyFigureRemoveSpecie(object parameter)
        {
            KeyFigureRemoveSpecie();
        }


        bool OnKeyFigureRemoveSpecieCanExecute(object parameter)
        {
            return KeyFigureRemoveSpecieCanExecute();
        }


        /// <summary>
        /// The parameter is dropped here as in the other handlers, so anything bound as a command
        /// parameter never reaches the calculation.
        /// </summary>
        void OnKeyFigureCalculate(object parameter)
        {
            KeyFigureCalculate();
        }


        void OnKeyFigureReloadTable(object parameter)
        {
            KeyFigureReloadTable();
        }


        bool OnKeyFigureReloadTableCanExecute(object parameter)
        {
            return KeyFigureReloadTableCanExecute();
        }


        void OnKeyFigureUpdateGrid(object parameter)
        {
            KeyFigureUpdateGrid();
        }


        bool OnKeyFigureUpdateGridCanExecute(object parameter)
        {
            return KeyFigureUpdateGridCanExecute();
        }


        void OnKeyFigureAddVolume(object parameter)
        {
            KeyFigureAddVolume();
        }


        bool OnKeyFigureAddVolumeCanExecute(object parameter)
        {
            return KeyFigureAddVolumeCanExecute();
        }


        void OnKeyFigureGoogleSearch(object parameter)
        {
            KeyFigureGoogleSearch();
        }


        bool OnKeyFigureGoogleSearchCanExecute(object parameter)
        {
            return KeyFigureGoogleSearchCanExecute();
        }
    }
}
