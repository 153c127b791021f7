/*
 * List item for a DigitalIO that offers no editor; Edit always returns false.
 */
using System.Windows;
using System.Windows.Controls;
using Ellevia.GSharedUtilitiesNET;
using EventWizard.Properties;

namespace EventWizard.Controls
{
  /// <summary>
  /// Interaction logic for DigitaIOitem.xaml
  /// </summary>
  public partial class DigitalIOItem : AppendListBoxItemBase
  {
    public DigitalIOItem()
    {
      InitializeComponent();
    }

    public override bool Edit()
    {
      return false;
    }

    public override object GetCopy()
    {
      // Unlike the other items, the copy shares this item's DigitalIO object instead of cloning
      // it, so changes to that object show in both items.
      return new DigitalIOItem()
      {
        MetaInformation = this.MetaInformation,
        DataContext = DataContext
      };
    }

   public override object              MetaInformation
    {
      get;
      set;
    }

   public override string ItemSourceString
   {
     get 
     {
       return typeof(DigitalIO).Name;
     }
   }
  }
}
