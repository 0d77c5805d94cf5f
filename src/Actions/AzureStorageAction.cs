using System;
using System.ComponentModel;
using System.Globalization;

namespace BelveNex.Plugins.Azure.Actions
{
    /// <summary>
    /// The Azure Storage action, whose activities are the sessions, containers, blobs, queues,
    /// messages, tables and entities.
    /// </summary>
    public class AzureStorageAction
    {
    }

    /// <summary>
    /// How a pane reaches the account: through a session, picked by name, or with an account given
    /// in the pane. In the order of CredentialsControl's cmbProvider.
    /// </summary>
    [TypeConverter(typeof(ChoiceIndexConverter))]
    public enum ConnectionType
    {
        Session,
        SpecifyAccount
    }

    /// <summary>
    /// In the order of cmbHttpProtocol's items.
    /// </summary>
    public enum HttpProtocol
    {
        Http,
        Https,
        ToString
    }

    /// <summary>
    /// In the order of cmbProxyType's items.
    /// </summary>
    [TypeConverter(typeof(ChoiceIndexConverter))]
    public enum ProxyType
    {
        DefaultProxy,
        NoProxy,
        SpecifyProxy
    }

    /// <summary>
    /// Whether a shared access signature uses a policy stored on the container or its own times.
    /// </summary>
    public enum PolicyType
    {
        ContainerPolicy,
        CustomPolicy
    }

    /// <summary>
    /// Lets a combo box's SelectedIndex bind to a choice above: WPF's binding converts an enum to
    /// and from an int only through the enum's type converter.
    /// </summary>
    public class ChoiceIndexConverter : EnumConverter
    {
        public ChoiceIndexConverter(Type type) : base(type)
        {
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(int) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(int) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return value is int ? Enum.ToObject(EnumType, value) : base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            return destinationType == typeof(int) ? Convert.ToInt32(value) : base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
