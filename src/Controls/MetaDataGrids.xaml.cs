/*
 * Editable grid of MetaData rows whose own Data collection is the initial ItemsSource. A delete
 * command removes the row of the first selected cell from whichever collection is bound. The
 * expression button forwards to the owning pane.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;

using Belvenex.Plugins.AzureStorage.Constructs;
using System.Collections.Generic;
using System.Windows.Controls;
using BelveNex.Plugins.UI.WPF.Controls;
using Belvenex.Plugins.AzureStorage.Data;

namespace BelveNex.Plugins.Azure.UI.Controls
{
    /// <summary>
    /// Interaction logic for MetaDataGrid.xaml
    /// </summary>
    public partial class MetaDataGrid
    {
        #region Constructors

        public MetaDataGrid()
        {
            InitializeComponent();
            dataGrid.ItemsSource = Data;
        }
        #endregion

        #region Properties

        public ObservableCollection<MetaData> Data = new ObservableCollection<MetaData>();
        public ActivityPropertyPane ParentPropertyPane { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender">DataGrid</param>
        /// <param name="e">ExecutedRoutedEventArgs</param>
        private void OnDeleteExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // With several cells selected, only the row of the first one is removed.
            if (dataGrid.SelectedCells.Count != 0)
            {
                var selectedCell = dataGrid.SelectedCells[0];
                (dataGrid.ItemsSource as ICollection<MetaData>).Remove(selectedCell.Item as MetaData);
            }
        }

        /// <summary>
        /// 表达式
        /// </summary>
        /// <param name="sender">TextBox</param>
        /// <param name="e">RoutedEventArgs</param>
        private void TextBox_ButtonClick(object sender, RoutedEventArgs e)
        {
            // ParentPropertyPane must be set by the owning pane before this button is used.
            ParentPropertyPane.LaunchExpressionBuilder(sender);
        }

        public void Reset()
        {
            // Count is taken once because it drops with every RemoveAt(0), and each removal raises
            // its own Remove notification. Only Data is emptied, not a collection assigned to
            // ItemsSource from outside.
            var cnt = Data.Count;
            if (Data.Count > 0)
            {
                for (int i = 0; i < cnt; i++)
                    Data.RemoveAt(0);
            }

        }
        #endregion
    }
    
    }
