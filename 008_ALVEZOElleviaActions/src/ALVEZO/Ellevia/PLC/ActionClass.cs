/*
 * Gives each action category a fixed number in an enum and the same spelling as a string constant,
 * and names code 0 as the marker for an unavailable category. The enum and the string set have the
 * same 23 members, so one can be mapped to the other by name.
 */
namespace ALVEZO.Ellevia.PLC
{
    public static class ActionClass
    {
        /// <summary>
        /// The numbers are set explicitly and run 0 to 22 with no gaps, so reordering members keeps
        /// their values. Changing a value changes the meaning of any integer held for it.
        /// </summary>
        public enum Code
        {
            System            = 0,
            Video             = 1,
            Audio             = 2,
            CameraControl     = 3,
            DigitalContacts   = 4,
            Device            = 5,
            ATM               = 6,
            Backup            = 7,
            CashManagement    = 8,
            Viewer            = 9,
            ViewerNotification = 10,
            POS               = 11,
            RemoteExport      = 12,
            TorvoZo           = 13,
            GPSLPS            = 14,
            Logistic          = 15,
            Lenel             = 16,
            Imex              = 17,
            PP                = 18,
            VCA               = 19,
            EdgeRecording     = 20,
            CameraNotification = 21,
            SMS               = 22
        }

        /// <summary>
        /// Each constant is spelled exactly like its enum member, so for example
        /// Code.VCA.ToString() gives "VCA", which equals Name.VCA. A new enum member needs a
        /// matching constant to keep this.
        /// </summary>
        public static class Name
        {
            public const string ATM               = "ATM";
            public const string Audio             = "Audio";
            public const string Backup            = "Backup";
            public const string CameraControl     = "CameraControl";
            public const string CameraNotification = "CameraNotification";
            public const string CashManagement    = "CashManagement";
            public const string Device            = "Device";
            public const string DigitalContacts   = "DigitalContacts";
            public const string EdgeRecording     = "EdgeRecording";
            public const string GPSLPS            = "GPSLPS";
            public const string Imex              = "Imex";
            public const string Lenel             = "Lenel";
            public const string Logistic          = "Logistic";
            public const string POS               = "POS";
            public const string PP                = "PP";
            public const string RemoteExport      = "RemoteExport";
            public const string SMS               = "SMS";
            public const string TorvoZo           = "TorvoZo";
            public const string System            = "System";
            public const string VCA               = "VCA";
            public const string Video             = "Video";
            public const string Viewer            = "Viewer";
            public const string ViewerNotification = "ViewerNotification";
        }

        /// <summary>
        /// This is only another name for System (0), so a check against Unavailable is also true
        /// for System. It is also true for an unset Code, since default(Code) is 0.
        /// </summary>
        public const Code Unavailable = Code.System;
    }
}
