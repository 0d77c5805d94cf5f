/*
 * Connection panel shared by the Azure storage panes. It either collects an account (name, access
 * key, timeout, endpoints and an optional proxy) or picks an existing session, depending on
 * Binder.Provider. The owning pane sets ActivePane, calls Load when an activity is shown, calls
 * Validate before it is accepted, and calls Save to copy the password boxes back into the binder.
 * GetAzureStorgeConfigConstruct turns the current form into connection settings.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using BelveNex.Plugins.Azure.Activities.Azure;
using BelveNex.Plugins.Azure.Binders.AzureStorage;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Resources.Plugins.Azure;
using BelveNex.Plugins.UI.WPF.Controls;

using Belvenex.Plugins.AzureStorage.Constructs;
using BelveNex.Plugins.Azure.Constructs;
using BelveNex.Plugins.Azure.Actions;
using BelveNex.Resources;

namespace BelveNex.Plugins.Azure.UI.Controls
{
    /// <summary>
    /// 返回会话连接控制器
    /// </summary>
    public partial class CredentialsControl
    {
        #region Constructors
        public static readonly DependencyProperty ShowProviderProperty =
            DependencyProperty.Register("ShowProvider", typeof(bool), typeof(CredentialsControl), new FrameworkPropertyMetadata(true));

        /// <summary>
        /// Defaults to false. When true, Validate also requires a name and a whole-number timeout
        /// and proxy port.
        /// </summary>
        public static readonly DependencyProperty BrowserModeProperty =
            DependencyProperty.Register("BrowserMode", typeof(bool), typeof(CredentialsControl), new FrameworkPropertyMetadata(false));

        
        public CredentialsControl()
        {
            InitializeComponent();  
        }

        #endregion

        #region Properties

        /// <summary>
        /// Must be set before Validate, which reports every field error through this pane.
        /// </summary>
        public ActivityPropertyPane ActivePane { get; set; }
        public CredentialsControlBinder Binder
        {
            get { return DataContext as CredentialsControlBinder; }
            set { DataContext = value; }
        }

        public bool ShowProvider
        {
            get { return (bool) GetValue(ShowProviderProperty); }
            set { SetValue(ShowProviderProperty, value); }
        }

        public bool BrowserMode
        {
            get { return (bool)GetValue(BrowserModeProperty); }
            set { SetValue(BrowserModeProperty, value); }
        }
        #endregion


        #region Private Methods
        /// <summary>
        /// 加载数据到FORM表单
        /// </summary>
        /// <param name="p">Aml</param>
        public void Load(AmlParam p)
        {
            // PasswordBox.Password cannot be data-bound in WPF, so the access key is pushed in by
            // hand; the p argument is not read.
            txtAccessKeyID.Password = Binder.AccessKey;
            // Cleared first so a password from an earlier activity is not kept. It is refilled
            // only when a proxy is specified with both a user and a password set.
            txtProxyPassword.Password = string.Empty;
            if (Binder.ProxyType == ProxyType.SpecifyProxy && !string.IsNullOrWhiteSpace(Binder.ProxyUser) && !string.IsNullOrWhiteSpace(Binder.ProxyPassword))
            {
                txtProxyPassword.Password = Binder.ProxyPassword;
            }

        }
        /// <summary>
        /// 将数据保存之后写入到aml文件中
        /// </summary>
        /// <param name="p">Aml</param>
        public void Save(AmlParam p)
        {
            // With a chosen session nothing is copied, so the binder keeps whatever key and proxy
            // password it already had.
            if (Binder.Provider == ConnectionType.SpecifyAccount)
            {
                Binder.AccessKey = txtAccessKeyID.Password;

                // The proxy password is written only when the binder shows a specified proxy with
                // authentication; otherwise the stored value is left unchanged.
                if ((Binder.ProxyType == ProxyType.SpecifyProxy) && (Binder.bUseAuth))
                {
                    Binder.ProxyPassword = txtProxyPassword.Password;
                }
            }

        }

        /// <summary>
        /// 验证表单在保存之前
        /// </summary>
        /// <returns>bool值代表是否验证成功</returns>
        public bool Validate()
        {
            if (Binder.Provider == ConnectionType.SpecifyAccount)//如果不是录制连接，即可以进行权限验证
            {
                if (BrowserMode)                //Name field required only when used from the browser
                {
                    if (!ActivePane.Validate(txtName, !string.IsNullOrEmpty(txtName.Text), R.ErrorMissingName)) return false; //表单中能否为空
                }
                if (!ActivePane.Validate(txtAccountName, !string.IsNullOrEmpty(txtAccountName.Text), R.ErrorAzureStorageMissingAccountName)) return false;
                    
                if (!ActivePane.Validate(txtAccessKeyID, !string.IsNullOrEmpty(txtAccessKeyID.Password), R.ErrorAzureStorageMissingAccessKey) ) return false;

                //from the browser GetAzureStorgeConfigConstruct reads timeout and proxy port as whole numbers; in a task's pane they may be expressions
                if (!ActivePane.Validate(txtTimeout, !string.IsNullOrEmpty(txtTimeout.Text) && (!BrowserMode || int.TryParse(txtTimeout.Text, out _)), R.ErrorMissingTimeout)) return false;

                // The proxy checks follow the combo box's current index rather than
                // Binder.ProxyType, so the combo items must be in ProxyType order.
                if (cmbProxyType.SelectedIndex == (int)ProxyType.SpecifyProxy)
                {
                    if (!ActivePane.Validate(txtProxyServer, !string.IsNullOrEmpty(txtProxyServer.Text), R.ErrorMissingProxyServer)) return false;
                    if (!ActivePane.Validate(txtProxyPort, !string.IsNullOrEmpty(txtProxyPort.Text) && (!BrowserMode || int.TryParse(txtProxyPort.Text, out _)), R.ErrorMissingProxyPort)) return false;

                    // Username and password are required only while the box is ticked; an unticked
                    // or indeterminate box skips them.
                    if (chbUseProxyAuth.IsChecked == true)
                    {
                        if (!ActivePane.Validate(txtProxyUsername, !string.IsNullOrEmpty(txtProxyUsername.Text), R.ErrorMissingProxyUsername)) return false;
                        if (!ActivePane.Validate(txtProxyPassword, !string.IsNullOrEmpty(txtProxyPassword.Password), R.ErrorMissingProxyPassword)) return false;
                    }
                }
            }
            else
            {
                // Session mode needs only a session name from the combo text, and no account
                // fields are checked.
                if (!ActivePane.Validate(cmbSession, !string.IsNullOrEmpty(cmbSession.Text), R.ErrorMissingSession)) return false;
            }


            return true;
        }


        /// <summary>
        /// Hides the expression icon.
        /// </summary>
        private void HideExpressionIcon()
        {
            txtName.IsExpressionBuilderEnabled = false;
            txtNotes.IsExpressionBuilderEnabled = false;
            txtAccountName.IsExpressionBuilderEnabled = false;
            txtTimeout.IsExpressionBuilderEnabled = false;
            txtBlobEndpoint.IsExpressionBuilderEnabled = false;
            txtQueueEndpoint.IsExpressionBuilderEnabled = false;
            txtTableEndpoint.IsExpressionBuilderEnabled = false;
            txtTimeout.IsExpressionBuilderEnabled = false;
        }
        #endregion
        #region AzureStorge Get

        public AzureStorgeConfigConstruct GetAzureStorgeConfigConstruct()
        {
                
            AzureStorgeConfigConstruct construct=new AzureStorgeConfigConstruct();
            //创建配置连接构建
            construct.Protocol=(HttpProtocol) cmbHttpProtocol.SelectedIndex; //配置协议
            // Convert.ToInt32 throws FormatException on empty or non-numeric text, so this needs a
            // form that passed Validate with BrowserMode on.
            construct.Timeout=Convert.ToInt32(txtTimeout.Text); //申明链接超时
            //创建代理链接构建
            ProxyConstruct proxy=new ProxyConstruct();
            proxy.Type=(ProxyType) cmbProxyType.SelectedIndex;
            // Without a specified proxy only Type is set, and the other proxy fields keep their
            // defaults.
            if (proxy.Type == ProxyType.SpecifyProxy)
            {
                proxy.Server = txtProxyServer.Text;
                proxy.Port = Convert.ToInt32(txtProxyPort.Text);
                // Username and password are copied whatever the state of the authentication
                // checkbox.
                proxy.Username = txtProxyUsername.Text;
                proxy.Password = txtProxyPassword.Password;
            }

            construct.Proxy=proxy;
            return construct;
        }

        #endregion
    }
}
