/*
 * Provides XAML markup extensions that build a Color or a SolidColorBrush from four byte
 * components, set either positionally or as named properties. Components left unset stay 0, so an
 * empty use yields fully transparent black.
 */
using System;
using System.Windows.Markup;
using System.Windows.Media;

namespace SilviA.Classes {
    public class FromArgbExtension : MarkupExtension {
        public FromArgbExtension() {

        }
        public FromArgbExtension(byte a, byte r, byte g, byte b) {
            Alpha = a;
            Red = r;
            Green = g;
            Blue = b;
        }

        public byte Alpha { get; set; }
        public byte Red { get; set; }
        public byte Green { get; set; }
        public byte Blue { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            // For example, Alpha 128, Red 255, Green 0 and Blue 0 give half-transparent red.
            return Color.FromArgb(Alpha, this.Red, this.Green, this.Blue);
        }
    }

    public class BrushFromArgbExtension : MarkupExtension {
        public BrushFromArgbExtension() {

        }
        public BrushFromArgbExtension(byte a, byte r, byte g, byte b) {
            Alpha = a;
            Red = r;
            Green = g;
            Blue = b;
        }

        public byte Alpha { get; set; }
        public byte Red { get; set; }
        public byte Green { get; set; }
        public byte Blue { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            // A new brush is created on every ProvideValue call, so each use in markup gets its
            // own instance.
            return new SolidColorBrush(Color.FromArgb(Alpha, this.Red, this.Green, this.Blue));
        }
    }
}
