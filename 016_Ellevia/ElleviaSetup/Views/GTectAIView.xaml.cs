/*
 * Code-behind that attaches a MouseBehaviour to the Picture element and passes the points it
 * records to the data context's MouseDown, MouseUp and MouseCurrent properties. The behaviour is
 * attached once, in the constructor. The bindings are rebuilt each time the data context changes,
 * because each binding holds the data context object of that moment as its Source.
 */
using System.Windows.Controls;
using System.Windows.Data;
using Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper;

namespace Ellevia.SetupVM.Views
{
    /// <summary>
    /// Attaches the mouse behaviour to the picture and hands its points to the view model
    /// (MouseDown, MouseUp, MouseCurrent).
    /// </summary>
    public partial class GTectAIView : UserControl
    {
        private readonly MouseBehaviour mouse = new MouseBehaviour();

        public GTectAIView()
        {
            InitializeComponent();
            // Picture only exists after InitializeComponent, so this call must follow it.
            mouse.Attach(Picture);
            DataContextChanged += (sender, e) =>
            {
                // OneWayToSource means the behaviour writes points into the view model and never
                // reads them back.
                BindingOperations.SetBinding(mouse, MouseBehaviour.MousePointDownProperty, new Binding("MouseDown") { Source = DataContext, Mode = BindingMode.OneWayToSource });
                BindingOperations.SetBinding(mouse, MouseBehaviour.MousePointUpProperty, new Binding("MouseUp") { Source = DataContext, Mode = BindingMode.OneWayToSource });
                BindingOperations.SetBinding(mouse, MouseBehaviour.CurrentMousePointProperty, new Binding("MouseCurrent") { Source = DataContext, Mode = BindingMode.OneWayToSource });
            };
        }
    }
}
