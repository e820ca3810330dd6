// Stand-in for the grid controls library that src/ uses, which no registry here serves: only the
// members that src/ calls, written from those callers. The grid is WPF's own DataGrid.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using Telerik.Windows.Controls.GridView;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadGridView : DataGrid
    {
    }//RadGridView

    public class RadButton : Button
    {
    }//RadButton

    public class GridViewColumn : DataGridColumn
    {
        public virtual FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            return null;
        }//CreateCellElement

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            // A reused grid cell keeps its GridViewCell, and with it the element shown before.
            GridViewCell gridViewCell = cell.Content as GridViewCell;
            if (gridViewCell == null)
            {
                gridViewCell = new GridViewCell();
                cell.GotFocus += (sender, e) => { if (e.OriginalSource == cell) gridViewCell.Focus(); };
            }
            gridViewCell.Content = CreateCellElement(gridViewCell, dataItem);
            return gridViewCell;
        }//GenerateElement

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            return GenerateElement(cell, dataItem);
        }//GenerateEditingElement
    }//GridViewColumn

    public static class ChildrenExtensions
    {
        public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject element)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(element, i);
                if (child is T match)
                {
                    yield return match;
                }
                foreach (T descendant in child.ChildrenOfType<T>())
                {
                    yield return descendant;
                }
            }
        }//ChildrenOfType
    }//ChildrenExtensions
}//namespace...

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewCell : ContentControl
    {
    }//GridViewCell
}//namespace...
