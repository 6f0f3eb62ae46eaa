// Stand-in for ComponentOne WPF DateTimeEditors, namespace C1.WPF.DateTimeEditors (assembly
// C1.WPF.DateTimeEditors.4), written for SilviA. It covers only what SilviA calls: both pickers are
// WPF DatePickers; C1DateTimePicker keeps TimeFormat and TimeIncrement but shows the date only.
using System;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.componentone.com/winfx/2006/xaml", "C1.WPF.DateTimeEditors")]

namespace C1.WPF.DateTimeEditors
{
    public enum C1TimeEditorFormat
    {
        CustomWithTwentyFourHours,
    }

    public class C1DatePicker : DatePicker
    {
    }

    public class C1DateTimePicker : DatePicker
    {
        public C1TimeEditorFormat TimeFormat { get; set; }

        public TimeSpan TimeIncrement { get; set; }
    }
}
