using System.Windows.Controls;

namespace EventWizard.Controls
{
  /// <summary>
  /// Dialog content that edits one recording channel (MediaChannelRecordItem.Edit).
  /// </summary>
  public partial class EditRecordChannelControl : UserControl
  {
    public EditRecordChannelControl()
    {
      InitializeComponent();
    }
  }
}
