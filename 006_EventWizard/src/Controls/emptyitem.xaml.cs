/*
 * Placeholder list item whose description is "empty", with no data type name and no editor.
 */
using System.Windows;
using System.Windows.Controls;
namespace EventWizard.Controls
{
  /// <summary>
  /// Interaction logic for Emptyitem.xaml
  /// </summary>
  public partial class EmptyItem : AppendListBoxItemBase
  {
    public EmptyItem()
    {
      InitializeComponent();
      Description = "empty";
    }

    public override string ItemSourceString
    {
      get
      {
        return "";
      }
    }

    public string       Description
    { 
      get;
      set;
    }

    public override object GetCopy()
    {
      // Returns this same instance instead of a new one, so every copy is the placeholder itself.
      return this;
    }

    public override bool Edit()
    {
      return false;
    }

    public override object          MetaInformation
    {
      get;
      set;
    }
  }
}
