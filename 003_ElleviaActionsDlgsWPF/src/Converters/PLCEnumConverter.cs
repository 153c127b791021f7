#region Using Directives

using System;
using System.Windows;
using System.Globalization;
using System.Collections.Generic;
using ALVEZO.Ellevia.PLC;
using Ellevia.Components.WPF.Converters;

#endregion

namespace ElleviaActionsDlgsWPF.Converters
{
    /// <summary>
    /// Converter Class to convert the plc enum flags into an enum list
    /// </summary>
    public class PLCEnumConverter : OneWayValueConverter
    {
        /// <summary>
        /// A null value becomes 0 through Convert.ToInt32. The type passed is always
        /// ParameterType.Numeric32Bit.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            EnumParamsWrapper wrapper = new EnumParamsWrapper();
            ElleviaAct.EnumerateEnumValuesInterface(wrapper , ParameterType.Numeric32Bit , (ParameterFlag) System.Convert.ToInt32(value));

            return wrapper;
        }

        #region Helper Classes

        public class EnumParamsWrapper : List<TGCoreEnumPlainInfo> , IGCoreActionEnumerateEnums
        {
            /// <summary>
            /// Called once per enum value; entries keep callback order.
            /// </summary>
            public void Enumerate(ref TGCoreEnumPlainInfo Info)
            {
                Add(Info);
            }
        }

        #endregion
    }
}
