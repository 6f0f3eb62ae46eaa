using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public partial class DiagramHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Saves the chart as it is shown to a PNG file that the user names. False when the user
        /// cancels.
        /// </summary>
        public bool SaveToImage()
        {
            var saveFileDialog = new Microsoft.Win32.SaveFileDialog
            {
                AddExtension = true,
                DefaultExt = ".png",
                Filter = "PNG (*.png)|*.png"
            };
            if (saveFileDialog.ShowDialog() != true)
            {
                return false;
            }

            var bitmap = new RenderTargetBitmap((int)Chart.ActualWidth, (int)Chart.ActualHeight, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(Chart);
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            using (var stream = File.Create(saveFileDialog.FileName))
            {
                encoder.Save(stream);
            }
            return true;
        }

        /// <summary>
        /// Prints the chart as it is shown on the printer the user picks. False when the user
        /// cancels.
        /// </summary>
        public bool PrintChart()
        {
            var printDialog = new PrintDialog();
            if (printDialog.ShowDialog() != true)
            {
                return false;
            }

            printDialog.PrintVisual(Chart, LanguageHandler.GetLanguageText("DiagramUserControl", "Diagram"));
            return true;
        }
    }
}
