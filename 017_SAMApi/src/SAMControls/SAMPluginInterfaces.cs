using System;

namespace SAMControls
{
    public interface ISideBarController
    {
        void ShowDefault();
    }

    public interface ISideBarItemControl
    {
        void SetController(ISideBarController Controller);
        void OnShowUC();
    }

    public interface IGCoreObjectInformation
    {
        /// <summary>
        /// ElleviaServerHandle is an unmanaged handle passed with the connection state. Its
        /// meaning when Connected is false is not defined here.
        /// </summary>
        void OnGCoreConnectionChanged(bool Connected, string ServerAlias, IntPtr ElleviaServerHandle);

        void OnFormShow();

        void OnSystemSettingsChanged();

        void OnClose();
    }

    public enum TLicenceListMode
    {
        GCore,
        GSim
    }
    /// <summary>
    /// Chooses where a save command sends its output.
    /// </summary>
    public enum SaveCmdDestination
    {
        ToClipboard,
        ToFile,
        FollowLink
    }
}
