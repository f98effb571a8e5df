/*
 * Once the grid has first laid out, adds red text showing the grid's item count to a Grid found by
 * name in its visual tree.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls;

namespace ItemCount
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();

            RadGridView1.LayoutUpdated += RadGridView1_LayoutUpdated;
        }

        void RadGridView1_LayoutUpdated(object sender, EventArgs e)
        {
            // LayoutUpdated fires on every layout pass, so unsubscribing here keeps the text block
            // from being added more than once.
            RadGridView1.LayoutUpdated -= RadGridView1_LayoutUpdated;

            // First throws if no Grid with this name exists yet.
            Grid groupPanelGrid = RadGridView1.ChildrenOfType<Grid>().Where(g => g.Name == "HierrarchyBackground").First();

            TextBlock textBlock = new TextBlock();
            textBlock.VerticalAlignment = VerticalAlignment.Top;
            textBlock.Foreground = new SolidColorBrush(Colors.Red);
            textBlock.SetValue(Grid.RowProperty, 4);

            // The binding's source is the grid itself, so the path resolves against RadGridView1,
            // not the text block's DataContext.
            textBlock.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding("Items.Count") { Source = RadGridView1 });

            groupPanelGrid.Children.Add(textBlock);
        }
    }
}
