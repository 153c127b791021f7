/*
 * Runs a caller-supplied work delegate on a BackgroundWorker while a modal load-info dialog shows
 * its progress text. The worker starts only in the dialog's Loaded handler, so it cannot finish
 * and close the window before ShowDialog has opened it. ShowDialog blocks until the completion
 * handler closes the window. Any exception from the work is then shown in a message box titled
 * with the header.
 */
using Ellevia.Components.WPF;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.SetupVM
{
    class AsyncMessageWindow
    {
        internal static void DoWorkWithModal(Action<IProgress<string>> work, string header)
        {
            var messageWindow = new Ellevia.Components.WPF.DialogWindowBase(Ellevia.Resources.DialogInfoType.ditLoadInfo);
            var messageBox = new Ellevia.Components.WPF.MessageBoxControl();
            messageWindow.DialogHeader = header;
            messageWindow.DialogContent = messageBox;

            messageWindow.DefaultButton = Ellevia.Resources.ButtonCodeTable.dbcAbort;

            messageWindow.Activate();

            Exception workError = null;

            messageWindow.Loaded +=
                (_, args) =>
                {
                    var bw = new BackgroundWorker();

                    // Created on the UI thread inside Loaded, so each report from the worker
                    // thread is posted back to the UI thread before it sets the control's text.
                    var p = new Progress<string>(data => messageBox.DialogMessage = data);

                    bw.DoWork +=
                        (s, workerArgs) =>
                        {
                            work(p);
                        };

                    bw.RunWorkerCompleted +=
                        (s, workerArgs) =>
                        {
                            // Also runs when the work throws. The exception is kept and shown
                            // to the user once the dialog has closed; no caller catches it.
                            workError = workerArgs.Error;
                            messageWindow.Close();
                        };

                    bw.RunWorkerAsync();
                };

            messageWindow.ShowDialog();

            if (workError != null)
                MessageBox.Show(workError.Message, header);
        }
    }
}
