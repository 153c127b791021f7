using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Ellevia.Components.WPF.Converters
{
    /// <summary>
    /// Lets a converter parameter come from a binding. A plain Binding's ConverterParameter cannot
    /// be bound.
    /// </summary>
    public class ConverterBindableBinding : MarkupExtension
    {
        public Binding Binding { get; set; }
        public IValueConverter Converter { get; set; }
        public Binding ConverterParameterBinding { get; set; }
        /// <summary>
        /// Binding comes first, so the adapter receives the value as values[0] and the parameter as
        /// values[1].
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // construct a MultiBinding that binds both the original
            // value and the converter parameter
            MultiBinding multiBinding = new MultiBinding
            {
                Bindings = { Binding, ConverterParameterBinding }
            };

            // encapsulate the supplied converter so it is used as
            // the multi value converter for the multibinding
            MultiValueConverterAdapter converter = new MultiValueConverterAdapter();
            converter.Converter = this.Converter;

            multiBinding.Converter = converter;
            // Returns the MultiBinding's own value for the target.
            return multiBinding.ProvideValue(serviceProvider);
        }

    }
}
