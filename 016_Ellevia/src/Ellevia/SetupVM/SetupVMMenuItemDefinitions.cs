/*
 * Enumerations of the setup wizard kinds and the setup menu commands.
 */
namespace Ellevia.SetupVM
{
  public enum SetupWizardType
  {
    swtConnection,
    swtMediaChannel,
    swtEvent,
  };
}

namespace Ellevia.SetupVM
{
  /// <summary>
  /// Values are grouped in blocks by menu: File from 1, Edit from 21, View from 41 and Help from
  /// 61. A new item that stays inside its block leaves the values of all other items unchanged.
  /// </summary>
  public enum SetupMenuItem
  {
    smiFileSendSetupToServer = 1,
    smiFileServerInfo = 2,
    smiFileCreateDefaultSetup = 3,
    smiFileImportSetupFromFile = 4,
    smiFileExportSetupToFile = 5,
    smiFileExportMediaChannelList = 6,
    smiFileExit = 7,
    smiEditUndo = 21,
    smiEditRedo = 22,
    smiEditPrint = 23,
    smiEditCopy = 24,
    smiEditPaste = 25,
    smiEditRename = 26,
    smiEditAdd = 27,
    smiEditDelete = 28,
    smiEditSendAction = 29,
    smiEditUp = 30,
    smiEditDown = 31,
    smiViewStartScreen = 41,
    smiViewPTZControl = 42,
    smiViewViewerProperties = 43,
    smiViewTranslateActions = 44,
    smiViewRefresh = 45,

    smiHelpAlvezoHP = 61,
    smiHelpHelp = 62,
    smiHelpinfo = 63,
  };
}
