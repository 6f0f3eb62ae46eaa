/*
 * Turns a palette position into a WPF Color from a fixed table of 30 colour strings kept in the
 * Strings table. The one-argument overload calls the two-argument one with wrapping off, so
 * positions outside 0 to 29 give Transparent there; with wrapping on, positions above 29 cycle
 * back into the table. Each call looks up and parses the string again and returns a new Color
 * value.
 */
using System.Windows.Media;
using Strings = App.Threading.Strings;

namespace SilviA.Classes
{
    public static class ColorSelector
    {
        /// <summary>
        /// No wrapping: GetColor(30) is Transparent, not the colour at position 0.
        /// </summary>
        public static Color GetColor(int index)
        {
            return GetColor(index, false);
        }

        /// <summary>
        /// With useMod set, the palette repeats every 30 positions for large indices, so more items
        /// can be coloured than there are entries.
        /// </summary>
        public static Color GetColor(int index, bool useMod)
        {
            if (useMod)
            {
                // Only indices above 29 are wrapped: 30 gives 0, 47 gives 17 and 65 gives 5.
                // Negative indices are left as they are and fall through to Transparent.
                if (index > 29)
                {
                    index %= 30;
                }
            }

            // Cases 0 to 29 each fetch one string and parse it with WPF's ColorConverter, which
            // accepts colour names as well as hex forms; the boxed result is then unboxed to
            // Color.
            switch (index)
            {
                case 0: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160170));
                case 1: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160189));
                case 2: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160208));
                case 3: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160227));
                case 4: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160246));
                case 5: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160265));
                case 6: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160284));
                case 7: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160303));
                case 8: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160322));
                case 9: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160341));
                case 10: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160360));
                case 11: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160379));
                case 12: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160398));
                case 13: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160417));
                case 14: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160436));
                case 15: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160455));
                case 16: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160474));
                case 17: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160493));
                case 18: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160512));
                case 19: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160531));
                case 20: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160550));
                case 21: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160569));
                case 22: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160588));
                case 23: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160607));
                case 24: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160626));
                case 25: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160645));
                case 26: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160664));
                case 27: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160683));
                case 28: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160702));
                case 29: return (Color)System.Windows.Media.ColorConverter.ConvertFromString(Strings.GetString(160721));
                // Reached for negatives, and for 30 and above when useMod is false; a fully
                // transparent colour draws nothing.
                default: return Colors.Transparent;
            }
        }
    }
}
