/*
 * User control whose code only loads the layout defined in its XAML through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using ElleviaActionsDlgsWPF.Data;
using ElleviaActionsDlgsWPF.ViewModel;
using ALVEZO.Ellevia.PLC;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;

namespace ElleviaActionsDlgsWPF
{
    /// <summary>
    /// Interaction logic for PLCBrowser.xaml
    /// </summary>
    public partial class PLCBrowser : UserControl
    {
        public PLCBrowser()
        {
            
            InitializeComponent();
        }


    }
}
