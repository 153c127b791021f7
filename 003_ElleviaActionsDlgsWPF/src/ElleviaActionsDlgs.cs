using Ellevia.Components.WPF;
using ElleviaActionsDlgsWPF.Data;
using GLibNET.WPF;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ElleviaActionsDlgsWPF
{
  /// <summary>
  /// Hosts ActionBuilder either in a plain window or in a Ellevia dialog. Each host is built once and
  /// reused for every later show; a host is built again after it has been closed.
  /// </summary>
  public class ElleviaActionsDlgs
  {
    private System.Windows.Window _dialogWnd;
    private Ellevia.Components.WPF.DialogWindowBase _elleviaDialog;
    private string _dialogTitle;

    public ActionBuilder ActionBuilder { get; set; }

    /// <summary>
    /// The action text built by the last Build, or null when the dialog closed without one.
    /// </summary>
    public string Result { get; private set; }

    /// <summary>
    /// Build takes the text as the result and closes the window that shows the builder.
    /// </summary>
    public ElleviaActionsDlgs(string dialogTitle = "Actions Dialog")
    {
      this._dialogTitle = dialogTitle;
      this.ActionBuilder = new ActionBuilder();
      this.ActionBuilder.ProcessBuiltActionCommand = new RelayCommand(text =>
      {
        this.Result = (string) text;
        System.Windows.Window.GetWindow(this.ActionBuilder)?.Close();
      });
    }

    /// <summary>
    /// Only the first call builds the dialog until it is closed. Later calls keep its button style
    /// and content, even when they ask for a different style.
    /// </summary>
    private void InitElleviaDialog(Ellevia.Resources.DialogButtonStyle btnStyle = ~Ellevia.Resources.DialogButtonStyle.dbsInvalid)
    {
      if (this._elleviaDialog != null)
        return;
      // A null ActionBuilder gives a dialog with no content.
      this._elleviaDialog = new Ellevia.Components.WPF.DialogWindowBase(Ellevia.Resources.DialogInfoType.ditQuestion, btnStyle)
      {
        DialogHeader = "Select ELLEVIA action",
        DialogContent = this.ActionBuilder,
        DefaultButton = ~Ellevia.Resources.ButtonCodeTable.dbcInvalid,
        MinWidth = 800.0,
        MaxWidth = 800.0,
        MinHeight = 560.0,
        MaxHeight = 560.0
      };
      this._elleviaDialog.DataContext = this;
      Ellevia.Components.WPF.DialogWindowBase dlg = this._elleviaDialog;
      dlg.Closed += (s, e) =>
      {
        dlg.DialogContent = null;
        if (this._elleviaDialog == dlg)
          this._elleviaDialog = null;
      };
      this._elleviaDialog.Activate();
    }

    /// <summary>
    /// Built once per open window. Later calls reuse the window and the ActionBuilder it was given
    /// until it is closed; closing it releases the content so a new window can be built.
    /// </summary>
    private void InitDialogWindow()
    {
      if (this._dialogWnd != null)
        return;
      this._dialogWnd = new System.Windows.Window();
      this._dialogWnd.Background = (System.Windows.Media.Brush) new System.Windows.Media.BrushConverter().ConvertFromString("#292a2b");
      this._dialogWnd.DataContext = this;
      this._dialogWnd.Content = this.ActionBuilder;
      this._dialogWnd.MinHeight = 455.0;
      this._dialogWnd.MinWidth = 750.0;
      this._dialogWnd.Height = 455.0;
      this._dialogWnd.Width = 750.0;
      this._dialogWnd.Title = this._dialogTitle;
      System.Windows.Window wnd = this._dialogWnd;
      wnd.Closed += (s, e) =>
      {
        wnd.Content = null;
        if (this._dialogWnd == wnd)
          this._dialogWnd = null;
      };
    }

    /// <summary>
    /// Selects the action that the text names and takes over the parameter values read from it
    /// (ActionCollection.PreselectAction, which runs without WPF).
    /// </summary>
    public void PreselectAction(string buffer)
    {
      this.ActionBuilder.ActionList.PreselectAction(buffer);
    }

    public void ShowActionBuilder(bool waitForReply = false, ElleviaActionsDlgs.ElleviaActionsDlgsStyle style = ElleviaActionsDlgs.ElleviaActionsDlgsStyle.ShowAsElleviaDialog)
    {
      switch (style)
      {
        case ElleviaActionsDlgs.ElleviaActionsDlgsStyle.ShowAsWindow:
          this.InitDialogWindow();
          if (waitForReply)
          {
            this._dialogWnd.ShowDialog();
            break;
          }
          this._dialogWnd.Show();
          break;
        case ElleviaActionsDlgs.ElleviaActionsDlgsStyle.ShowAsElleviaDialog:
          if (waitForReply)
          {
            this.InitElleviaDialog(Ellevia.Resources.DialogButtonStyle.dbsYesNoCancel);
            // Needs Application.Current. Invoke blocks until the delegate returns, so for
            // ShowDialog the caller waits until the dialog closes.
            System.Windows.Application.Current.Dispatcher.Invoke<bool?>(new Func<bool?>(() => this._elleviaDialog.ShowDialog()));
            break;
          }
          this.InitElleviaDialog(~Ellevia.Resources.DialogButtonStyle.dbsInvalid);
          System.Windows.Application.Current.Dispatcher.Invoke((Action) (() => this._elleviaDialog.Show()));
          break;
      }
    }

    /// <summary>
    /// Shows the builder modally above the native window Parent; Result holds what was built.
    /// </summary>
    public void Show(IntPtr Parent)
    {
      this.Result = null;
      Win32Helper.ShowParented(Parent, this.ActionBuilder);
    }

    public enum ElleviaActionsDlgsStyle
    {
      ShowAsWindow = 0,
      ShowAsElleviaDialog = 1
    }
  }
}
