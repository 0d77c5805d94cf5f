/*
 * User control that only builds its XAML content and holds a reference to its parent
 * ActivityPropertyPane, set from outside; no code here reads that reference.
 */
using BelveNex.Plugins.UI.WPF;

namespace BelveNex.Plugins.Azure.UI.Controls
{
    /// <summary>
    /// properties data grid
    /// </summary>
    public partial class SAPGrid : System.Windows.Controls.UserControl
    {
        ActivityPropertyPane parentPropertyPane;
        /// <summary>
        /// Parent Pane(aci)
        /// </summary>
        public ActivityPropertyPane ParentPropertyPane
        {
            get { return parentPropertyPane; }
            set { parentPropertyPane = value; }
        }
        /// <summary>
        /// constructor
        /// </summary>
        public SAPGrid()
        {
            InitializeComponent();
        }
    }
}
