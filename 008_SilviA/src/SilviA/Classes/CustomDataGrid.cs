using System.Windows.Controls;

namespace SilviA.Classes
{
    /// <summary>
    /// The data grid of the matrix views.
    /// </summary>
    public class CustomDataGrid : DataGrid
    {
    }
}
