/*
 * Grid control for editing a list of Property items held in Data, with a type column filled from
 * the built-in type list. The Delete command removes a row. A cell button hands off to the parent
 * ActivityPropertyPane's expression builder, so ParentPropertyPane must be set before such a
 * button is clicked.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BelveNex.Plugins.Azure.Data;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.UI.WPF.Controls;

namespace BelveNex.Plugins.Azure.UI.Controls
{
    /// <summary>
    /// PropertyDataGrid.xaml
    /// </summary>
    public partial class PropertyDataGrid : System.Windows.Controls.UserControl
    {
        ActivityPropertyPane parentPropertyPane;
        /// <summary>
        /// parent Pane
        /// </summary>
        public ActivityPropertyPane ParentPropertyPane
        {
            get { return parentPropertyPane; }
            set { parentPropertyPane = value; }
        }
        /// <summary>
        /// property data members
        /// </summary>
        public ObservableCollection<Property> Data = new ObservableCollection<Property>();
        /// <summary>
        /// constructor
        /// </summary>
        public PropertyDataGrid()
        {
            InitializeComponent();
            typeColumn.ItemsSource = Client.Utilities.GetBuildInTypes();
        }
        /// <summary>
        /// on delete keyboard down
        /// </summary>
        private void OnDeleteExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // With nothing selected, the command does nothing. Otherwise only the row of the first
            // selected cell is removed, even when cells from several rows are selected.
            if (0 == dataGrid.SelectedCells.Count) return;
            var selectedCell = dataGrid.SelectedCells[0];
            Data.Remove(selectedCell.Item as Property);

        }

        private void TextBox_ButtonClick(object sender, RoutedEventArgs e)
        {
            ParentPropertyPane.LaunchExpressionBuilder(sender);
        }
    }
}
