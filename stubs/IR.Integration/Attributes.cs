// Stand-in for the access-control host's plug-in SDK: the attributes part 018 puts on its enums and
// settings, and the type converter that shows enum members by their display text.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using IR.Integriti.Integration.Interface;
using IR.Integriti.Integration.Interface.InterfaceTypes;

namespace EmbeddedResources
{
    /// <summary>The text the host shows for an enum member.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DisplayTextAttribute : Attribute
    {
        public DisplayTextAttribute(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }

    /// <summary>Shows enum members by their DisplayText and reads them back from it.</summary>
    public class ActionCodeConverter : EnumConverter
    {
        public ActionCodeConverter(Type type) : base(type)
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is Enum e)
                return IR.Util.EnumExtensions.GetDescription(e);
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string text)
            {
                foreach (Enum e in Enum.GetValues(EnumType))
                {
                    if (IR.Util.EnumExtensions.GetDescription(e) == text)
                        return e;
                }
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}

namespace IR.Integration.Util
{
    /// <summary>The host event that an enum member (an action code) raises.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class AssociatedTransitionAttribute : Attribute
    {
        public AssociatedTransitionAttribute(Transitions transition)
        {
            Transition = transition;
        }

        public Transitions Transition { get; }
    }

    /// <summary>The class that holds a command's data.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class CommandDataTypeAttribute : Attribute
    {
        public CommandDataTypeAttribute(Type dataType)
        {
            DataType = dataType;
        }

        public Type DataType { get; }
    }

    /// <summary>The control that edits a command's data (else the host's default editor).</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class CommandEditControlTypeAttribute : Attribute
    {
        public CommandEditControlTypeAttribute(Type controlType)
        {
            ControlType = controlType;
        }

        public Type ControlType { get; }
    }

    /// <summary>The kinds of device a command is offered for.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class CommandSupportedDeviceTypesAttribute : Attribute
    {
        public CommandSupportedDeviceTypesAttribute(params DeviceType[] deviceTypes)
        {
            DeviceTypes = deviceTypes;
        }

        public DeviceType[] DeviceTypes { get; }
    }
}

namespace IR.Integriti.Integration.Interface
{
    /// <summary>A comma-separated setting edited as a list of the given enum's members.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class EnumListAttribute : Attribute
    {
        public EnumListAttribute(Type enumType)
        {
            EnumType = enumType;
        }

        public Type EnumType { get; }
    }
}
