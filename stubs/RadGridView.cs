// Stand-in for the grid control library: only what ItemCount's page calls, with WPF's DataGrid doing the work.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadGridView : DataGrid
    {
        public RadGridView()
        {
            // Items holds the data rows only: no new-row placeholder.
            CanUserAddRows = false;

            // Row 0 the column headers, row 1 the rows, row 4 free for the page's label.
            string autoRow = "<RowDefinition Height='Auto'/>";
            Template = (ControlTemplate)XamlReader.Parse(
                "<ControlTemplate TargetType='DataGrid' xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation'>" +
                "<Grid Name='HierrarchyBackground'><Grid.RowDefinitions>" + autoRow + "<RowDefinition/>" + autoRow + autoRow + autoRow +
                "</Grid.RowDefinitions><DataGridColumnHeadersPresenter/><ScrollViewer Grid.Row='1'><ItemsPresenter/></ScrollViewer></Grid></ControlTemplate>");
        }
    }

    public static class ChildrenOfTypeExtensions
    {
        public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(element, i);
                if (child is T match)
                    yield return match;
                foreach (T descendant in child.ChildrenOfType<T>())
                    yield return descendant;
            }
        }
    }
}
