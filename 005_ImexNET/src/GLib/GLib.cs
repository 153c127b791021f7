/*
 * Declares a video frame's size and class, the formats images can be returned in, and an
 * asynchronous image callback that also passes a user object.
 */
using Common;
using ALVEZO.Ellevia.Wrapper.DBI;
using ImexNET;
using System.Web;
using System.Web.SessionState;
using System.Drawing.Imaging;

namespace GLib
{
    public struct VideoHeader_ValueType
    {
        public int HSize;
        public int VSize;
        public ElleviaFrameClass FrameClass;
    }
    public enum ReturnFileType { UYVY, RGB24, BMP, JPG };

    public delegate void GetImagesAsyncCallback(GetImagesAsyncCallbackEventArgs args, object callbackUserObject);
}
