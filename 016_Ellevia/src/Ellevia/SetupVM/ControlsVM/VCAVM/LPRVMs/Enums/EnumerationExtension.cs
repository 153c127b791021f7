/*
 * Turns an enum type into an array of value-and-caption pairs for XAML, for example as the items
 * of a selection list. The constructor rejects null and the EnumType setter rejects anything but
 * an enum. ProvideValue then lists each value of the type with the caption from GetDescription.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Markup;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.LPRVMs.Enums
{
    public class EnumerationExtension : MarkupExtension
    {
        private Type _enumType;

        public EnumerationExtension(Type enumType)
        {
            if (enumType == null) { throw new ArgumentNullException("enumType"); }

            EnumType = enumType;
        }

        public Type EnumType
        {
            get { return _enumType; }
            private set
            {
                if (_enumType == value) { return; }

                // Unwrapping Nullable<T> lets a nullable enum pass the check, but the type is
                // stored as given.
                var enumType = Nullable.GetUnderlyingType(value) ?? value;

                if (enumType.IsEnum == false)
                {
                    throw new ArgumentException("Type must be an Enum.");
                }

                _enumType = value;
            }
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var enumValues = Enum.GetValues(EnumType);

            return (from object enumValue in enumValues
                    select new EnumerationMember { Value = enumValue, Description = GetDescription(enumValue) }).ToArray();
        }

        /// <summary>
        /// Finds the enum field named like the value and returns its Description attribute text. A
        /// member Left with [Description("Left lane")] yields "Left lane", and one without the
        /// attribute yields "Left".
        /// </summary>
        private string GetDescription(object enumValue)
        {
            var descriptionAttribute = EnumType
                .GetField(enumValue.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false)
                .FirstOrDefault() as DescriptionAttribute;

            if (descriptionAttribute == null)
            {
                return enumValue.ToString();
            }

            return descriptionAttribute.Description;
        }

        public class EnumerationMember
        {
            public string Description { get; set; }
            public object Value { get; set; }
        }
    }
}
