using System;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Coercion keeps the assigned Width and MinWidth as base values. Setting Visible back to true
    /// brings them back; a 2* column returns to 2*.
    /// </summary>
    public class ColumnDefinitionExtended : ColumnDefinition
    {
        /// <summary>
        /// Visibilityabhängiges Verhalten für Grid-ColumnDefinitions 
        /// Diese Klasse "überschreibt"(shadowing) die MinWidth, Width Eigenschaften
        /// und liefert beim Lesen den Wert 0, wenn Visible=false ist. 
        /// Es wird auch im Setter für MinWidth und Width ausgewertet, das heißt, 
        /// egal was gesetzt ist, wenn Visible=false, kann der Wert 0 nicht überschrieben werden.
        /// 
        /// Somit existiert nun ein Visibilityabhänges Verhalten für Grids. Wenn ein Grid(sei es als C# Property)
        /// Eine ColumnDefinition(Visible=false ist) enthält, wird nicht mehr der Defaultwert 1* verwendet, 
        /// sondern 0.
        /// 
        /// </summary>


        public static DependencyProperty VisibleProperty = DependencyProperty.Register("Visible", typeof(Boolean), typeof(ColumnDefinitionExtended), new PropertyMetadata(true, new PropertyChangedCallback(OnVisibleChanged)));
        public bool Visible
        {
            get { return (Boolean)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }

        static ColumnDefinitionExtended()
        {
            // The default stays 1*. While hidden, the width is coerced to 0 pixels.
            WidthProperty.OverrideMetadata(typeof(ColumnDefinitionExtended),
                                           new FrameworkPropertyMetadata(
                                            new GridLength(1, GridUnitType.Star),
                                            null,
                                            new CoerceValueCallback(CoerceWidth)));

            MinWidthProperty.OverrideMetadata(typeof(ColumnDefinitionExtended),
                                           new FrameworkPropertyMetadata(0.0D, // Default wert muss 0 sein!
                                            null,
                                            new CoerceValueCallback(CoerceMinWidth)));
        }

        public static void SetVisible(DependencyObject obj, Boolean nVisible)
        {
            obj.SetValue(VisibleProperty, nVisible);
        }

        public static Boolean GetVisible(DependencyObject obj)
        {
            return (Boolean)obj.GetValue(VisibleProperty);
        }

        private static void OnVisibleChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // Width and MinWidth coercion depends on Visible, so both must be coerced again.
            // Without this a hidden column keeps its width until Width itself changes.
            obj.CoerceValue(WidthProperty);
            obj.CoerceValue(MinWidthProperty);
        }

        private static object CoerceWidth(DependencyObject obj, object nValue)
        {
            // Visible is read through GetValue, so before it is ever set it is the default true.
            if ((obj as ColumnDefinitionExtended).Visible == false)
                return new GridLength(0.0D);

            return nValue;
        }

        private static object CoerceMinWidth(DependencyObject obj, object nValue)
        {
            if ((obj as ColumnDefinitionExtended).Visible == false)
                return 0.0D;

            return nValue;
        }
    }
}
