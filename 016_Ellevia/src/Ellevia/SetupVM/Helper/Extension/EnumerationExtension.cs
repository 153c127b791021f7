/*
 * A WPF markup extension that turns an enum type into an array of value and description pairs for
 * binding, for example as a list source. The constructor checks the type, the EnumType setter
 * unwraps nullable enums and rejects anything else, and ProvideValue builds one EnumerationMember
 * per enum value.
 */
using System;
using System.Linq;
using System.Windows.Markup;

namespace Ellevia.SetupVM.Helper.Extension
{
    public class EnumerationExtension : MarkupExtension
    {
        private Type _enumType;


        public EnumerationExtension(Type enumType)
        {
            if (enumType == null)
                throw new ArgumentNullException("enumType");

            EnumType = enumType;
        }

        public Type EnumType
        {
            get { return _enumType; }
            private set
            {
                if (_enumType == value)
                    return;

                // A nullable enum is unwrapped to its underlying type, e.g. typeof(Color?) becomes
                // typeof(Color); any type that is not an enum then throws.
                var enumType = Nullable.GetUnderlyingType(value) ?? value;

                if (enumType.IsEnum == false)
                    throw new ArgumentException("Type must be an Enum.");

                // The underlying enum type is stored, because Enum.GetValues in
                // ProvideValue needs the enum type itself.
                _enumType = enumType;
            }
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Values come back in the order Enum.GetValues gives them, and a new array is built on
            // every call.
            var enumValues = Enum.GetValues(EnumType).Cast<object>();

            return enumValues.Select(enumValue => new EnumerationMember { Value = enumValue,
                Description = GetDescription(enumValue)}).ToArray();
        }

        private string GetDescription(object enumValue)
        {
            var fieldInfo = EnumType.GetField(enumValue.ToString());

            // A value with [Description("Left side")] shows "Left side"; a value without the
            // attribute falls back to its enum name.
            if (!(fieldInfo.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false).FirstOrDefault() is System.ComponentModel.DescriptionAttribute descriptionAttribute))
                return enumValue.ToString();

            return descriptionAttribute.Description;
        }

        public class EnumerationMember
        {
            public string Description { get; set; }
            public object Value { get; set; }
        }
    }
}
