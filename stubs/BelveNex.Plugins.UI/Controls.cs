// Stand-in for the host's WPF input controls: WPF's own controls with the members the plugin uses.
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

namespace BelveNex.Plugins.UI.WPF.Controls
{
    public class TextBox : System.Windows.Controls.TextBox
    {
        public static readonly RoutedEvent ButtonClickEvent =
            EventManager.RegisterRoutedEvent("ButtonClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(TextBox));

        public TextBox()
        {
            IsExpressionBuilderEnabled = true;
        }

        public bool IsExpressionBuilderEnabled { get; set; }
        public bool MaintainValueOnPaste { get; set; }

        /// <summary>
        /// Raised by the host's expression button; here a double click stands for it.
        /// </summary>
        public event RoutedEventHandler ButtonClick
        {
            add { AddHandler(ButtonClickEvent, value); }
            remove { RemoveHandler(ButtonClickEvent, value); }
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (IsExpressionBuilderEnabled) RaiseEvent(new RoutedEventArgs(ButtonClickEvent, this));
        }
    }

    /// <summary>
    /// WPF's PasswordBox is sealed, so this control holds one.
    /// </summary>
    public class PasswordBox : System.Windows.Controls.ContentControl
    {
        readonly System.Windows.Controls.PasswordBox box = new System.Windows.Controls.PasswordBox();

        public PasswordBox()
        {
            Content = box;
        }

        public string Password
        {
            get { return box.Password; }
            set { box.Password = value; }
        }

        public bool MaintainValueOnPaste { get; set; }
    }

    /// <summary>
    /// An editable combo box whose text can be bound as SelectedText.
    /// </summary>
    public class ComboBox : System.Windows.Controls.ComboBox
    {
        public static readonly DependencyProperty SelectedTextProperty =
            DependencyProperty.Register("SelectedText", typeof(string), typeof(ComboBox),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public ComboBox()
        {
            IsEditable = true;
            SetBinding(TextProperty, new Binding("SelectedText") { Source = this, Mode = BindingMode.TwoWay });
        }

        public bool DatasetSupported { get; set; }

        public string SelectedText
        {
            get { return (string)GetValue(SelectedTextProperty); }
            set { SetValue(SelectedTextProperty, value); }
        }
    }

    /// <summary>
    /// A date and time given as an expression.
    /// </summary>
    public class ExpressionDateTime : TextBox
    {
        public string Expression
        {
            get { return Text; }
            set { Text = value; }
        }

        public void Reset()
        {
            Text = string.Empty;
        }
    }
}
