using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Ellevia.SetupVM
{
  /// <summary>
  /// Internal, so only code in this assembly can create it.
  /// </summary>
  internal class ElleviaSetupCommandCollection
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ElleviaSetupCommandCollection" /> class.
    /// </summary>
    public ElleviaSetupCommandCollection()
    {
    }
  }
}
