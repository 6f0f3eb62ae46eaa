using System.Collections.Generic;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// The deliveries that an exported forwarding object instruction can refer to.
    /// </summary>
    public static class FoiExportHandler
    {
        /// <summary>
        /// Every delivery of the FDI files in the program's folder.
        /// </summary>
        public static List<Leverans> SelectAllLeverans()
        {
            return DeliveryHelper.GetExportFileList();
        }
    }
}
