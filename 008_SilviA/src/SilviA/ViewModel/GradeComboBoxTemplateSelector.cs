/*
 * Picks a template by where the item appears: ComboBoxTemplate when the presenter's templated
 * parent is a ComboBox, otherwise cbiTemplate.
 */
using System.Windows;
using System.Windows.Controls;

namespace SilviA.ViewModel
{
    public class GradeComboBoxTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            ContentPresenter cp = (ContentPresenter)container;
           if (cp == null)
            return null;
            if (cp.TemplatedParent is ComboBox)
            return (DataTemplate)cp.FindResource("ComboBoxTemplate");
            return (DataTemplate)cp.FindResource("cbiTemplate");
        }
    }
}
