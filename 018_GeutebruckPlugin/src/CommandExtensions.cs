using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GeutebruckPlugin.PluginDescription;
using IR.Integration.Util;
using IR.Integriti.Integration.Interface;
using IR.Integriti.Integration.Interface.InterfaceTypes;
using IR.Util;

namespace GeutebruckPlugin
{
    /// <summary>Reads the attributes on the command and action-code enums.</summary>
    public static class CommandExtensions
    {
        private static T Attribute<T>(Enum value) where T : Attribute =>
            value.GetType().GetField(value.ToString())?.GetCustomAttributes(typeof(T), false).Cast<T>().FirstOrDefault();

        /// <summary>The commands of the enum offered for the device type.</summary>
        public static List<PluginCommand> GetPluginCommandFromType(this Type commandEnum, DeviceType deviceType)
        {
            return Enum.GetValues(commandEnum).Cast<Enum>()
                .Where(c => Attribute<CommandSupportedDeviceTypesAttribute>(c)?.DeviceTypes.Contains(deviceType) == true)
                .Select(c => new PluginCommand
                {
                    CommandId = Convert.ToInt64(c),
                    Name = c.GetDescription(),
                    DataType = Attribute<CommandDataTypeAttribute>(c)?.DataType
                })
                .ToList();
        }

        /// <summary>The command's own edit control; null for the host's default editor.</summary>
        public static Type GetCommandEditorType(this GeutebruckCommandType command)
        {
            return Attribute<CommandEditControlTypeAttribute>(command)?.ControlType;
        }

        /// <summary>The command's data: the stored data, else a new object of the command's data type.</summary>
        public static object GetCommand(this GeutebruckCommandType command, BaseCommand data)
        {
            var dataType = Attribute<CommandDataTypeAttribute>(command)?.DataType;
            return data ?? (dataType == null ? null : Activator.CreateInstance(dataType));
        }

        /// <summary>The event name an action code is shown under.</summary>
        public static string MapEnumType(this ElleviaActionCodeWrapper code)
        {
            return code.GetDescription();
        }

        /// <summary>The host event the action code raises, else the given one.</summary>
        public static Transitions Translate(this ElleviaActionCodeWrapper code, Transitions otherwise)
        {
            return Attribute<AssociatedTransitionAttribute>(code)?.Transition ?? otherwise;
        }

        public static List<Transitions> GetTransitionEventForElleviaActionCode(this Enum code, Transitions otherwise)
        {
            return new List<Transitions> { Attribute<AssociatedTransitionAttribute>(code)?.Transition ?? otherwise };
        }
    }
}
