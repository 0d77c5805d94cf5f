// Stand-in for the Actipro themed data grid: a plain WPF DataGrid under the name the views use.
namespace ActiproSoftware.Windows.Controls.DataGrid
{
    public class ThemedDataGrid : System.Windows.Controls.DataGrid
    {
    }
}
