/*
 * Holds the settings and readings that a media player wrapper passes around: viewer connection
 * options, viewer status, picture data, picture adjustment, text overlay, player tuning, media
 * channel data and picture export options. Each class keeps its values in private fields behind
 * properties that store or return them without checks, so null strings and out-of-range numbers
 * are kept as given. The one exception is a property pair that converts a byte to and from tenths.
 * Three classes have public constructors, and the other five have private ones, so only code of
 * the same partial class can create those, and callers can change them only where setters exist.
 * Every class implements IDisposable the same way: the public Dispose calls the protected virtual
 * overload with true, then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Exceptions;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    public partial class ElleviaViewerConnectData : IDisposable //V2.2
    {
        //Felder
        private ElleviaConnectionType _ServerType;
        /// <summary>
        /// Null after Initialize; it stays null until a caller assigns a server through the
        /// ElleviaServer property.
        /// </summary>
        private ElleviaServerBase _ElleviaServer;
        /// <summary>
        /// Native connection handle, stored as given. No method of this class frees it, so
        /// ownership stays with whoever passed it to the constructor.
        /// </summary>
        private IntPtr _Connection;
        private ElleviaMediumType _MediaType;
        private ElleviaServerConnectionBandwidth _Bandwidth;
        private string _MediaChDesc;
        /// <summary>
        /// Has no access modifier, so it is private like the other fields.
        /// </summary>
        long _MediaChID;
        /// <summary>
        /// Marks the boolean as one byte for native marshaling instead of the default four-byte
        /// Win32 BOOL. The same mark appears on every boolean field and accessor in these classes.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        private bool _DisableAudio;
        [MarshalAs(UnmanagedType.U1)]
        private bool _NoClearOnConnect;
        [MarshalAs(UnmanagedType.U1)]
        private bool _PlayLoop;
        [MarshalAs(UnmanagedType.U1)]
        private bool _Wait;

        /// <summary>
        /// Initialize must run before the two assignments, because it resets the connection handle
        /// to IntPtr.Zero and the server type to ctElleviaServer and would overwrite the values passed
        /// in.
        /// </summary>
        public ElleviaViewerConnectData(IntPtr Connection, ElleviaConnectionType ServerType) //com client (ogc)
        {
            this.Initialize();
            this._Connection = Connection;
            this._ServerType = ServerType;
        }
        /// <summary>
        /// Leaves the connection handle at IntPtr.Zero and the server type at ctElleviaServer; the
        /// server is expected to come through the ElleviaServer property instead.
        /// </summary>
        public ElleviaViewerConnectData() //.net client
        {
            this.Initialize();
        }
        /// <summary>
        /// The setter accepts null and any subclass instance, with no check against the stored
        /// connection type or handle.
        /// </summary>
        public ElleviaServerBase ElleviaServer
        {
            get { return this._ElleviaServer; }
            set { this._ElleviaServer = value; }
        }

        /// <summary>
        /// Starts as mtServer after Initialize; any enum value, including an undefined numeric one,
        /// is stored unchanged.
        /// </summary>
        public ElleviaMediumType MediaType
        {
            get { return this._MediaType; }
            set { this._MediaType = value; }
        }
        /// <summary>
        /// Starts as scbDefault after Initialize and is stored without validation.
        /// </summary>
        public ElleviaServerConnectionBandwidth Bandwidth
        {
            get { return this._Bandwidth; }
            set { this._Bandwidth = value; }
        }
        /// <summary>
        /// Starts as an empty string, not null. A caller can still assign null, and reads then
        /// return null.
        /// </summary>
        public string MediaChDesc
        {
            get { return this._MediaChDesc; }
            set { this._MediaChDesc = value; }
        }
        /// <summary>
        /// Starts at 0 after Initialize; negative values are stored as well.
        /// </summary>
        public long MediaChID
        {
            get { return this._MediaChID; }
            set { this._MediaChID = value; }
        }
        public bool DisableAudio
        {
            // The return and param marks give the accessors the same one-byte boolean marshaling
            // as the backing field when they are called through interop.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._DisableAudio; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { this._DisableAudio = value; }
        }
        /// <summary>
        /// False after Initialize, like the other three flags of this class.
        /// </summary>
        public bool NoClearOnConnect
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._NoClearOnConnect; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { this._NoClearOnConnect = value; }
        }
        public bool PlayLoop
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._PlayLoop; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { this._PlayLoop = value; }
        }
        public bool Wait
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._Wait; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { this._Wait = value; }
        }

        /// <summary>
        /// Sets all eleven fields to defaults: no server, medium type mtServer, default bandwidth,
        /// empty description, channel 0, all four flags false, server type ctElleviaServer and a
        /// zero handle. Calling it on a live instance would discard any handle and server type
        /// given to the constructor.
        /// </summary>
        private void Initialize()
        {
            this._ElleviaServer = null;
            this._MediaType = ElleviaMediumType.mtServer;
            this._Bandwidth = ElleviaServerConnectionBandwidth.scbDefault;
            this._MediaChDesc = "";
            this._MediaChID = 0;
            this._DisableAudio = false;
            this._NoClearOnConnect = false;
            this._PlayLoop = false;
            this._Wait = false;
            this._ServerType = ElleviaConnectionType.ctElleviaServer;
            this._Connection = IntPtr.Zero;
        }

        #region IDisposable Members

        /// <summary>
        /// The body is empty, so disposing releases nothing and changes no state. The
        /// corrupted-state attribute only affects exceptions caught inside this method.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Calls the overload with true, then tells the garbage collector to skip finalization.
        /// Repeated calls are harmless because the overload has no effect.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    public partial class ElleviaViewerViewerStatus : IDisposable //v2.2
    {
        //Felder

        long _MediaChID;
        /// <summary>
        /// No field here has a setter, so values come only from code inside this partial class.
        /// Until it fills them, they hold zero, false or null.
        /// </summary>
        private ElleviaViewerPlayMode _PlayMode;
        /// <summary>
        /// Integer read back unchanged through PlaySpeedFactor; this class gives it no unit or
        /// range.
        /// </summary>
        private int _PlaySpeedFactor;
        private ElleviaLiveStreamNotificationKind _LiveStreamNotification;
        private ElleviaSyncMode _SyncMode;
        private ElleviaThreadJobMode _ThreadJob;
        /// <summary>
        /// A raw integer that this class does not interpret or turn into an exception.
        /// </summary>
        private int _Error;
        /// <summary>
        /// The default before filling is false, so an unfilled status reports not connected.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        private bool _IsConnected;
        [MarshalAs(UnmanagedType.U1)]
        private bool _IsEmpty;
        [MarshalAs(UnmanagedType.U1)]
        private bool _IsEOD;
        [MarshalAs(UnmanagedType.U1)]
        private bool _IsBOD;
        [MarshalAs(UnmanagedType.U1)]
        private bool _IsStatic;
        [MarshalAs(UnmanagedType.U1)]
        private bool _IsZoomed;
        [MarshalAs(UnmanagedType.U1)]
        private bool _LSCaptureAvail;
        [MarshalAs(UnmanagedType.U1)]
        private bool _HasPropertyForm;
        [MarshalAs(UnmanagedType.U1)]
        private bool _FilterActive;
        [MarshalAs(UnmanagedType.U1)]
        private bool _MOSactive;
        [MarshalAs(UnmanagedType.U1)]
        private bool _AudioRunning;

        //Eigenschaften
        private ElleviaViewerViewerStatus()
        {
        }

        /// <summary>
        /// All properties of this class are read-only, so a status instance cannot change once
        /// created.
        /// </summary>
        public long MediaChID
        {
            get
            {
                return this._MediaChID;
            }
        }
        public ElleviaViewerPlayMode PlayMode
        {
            get
            {
                return this._PlayMode;
            }
        }
        public int PlaySpeedFactor
        {
            get
            {
                return this._PlaySpeedFactor;
            }
        }
        public ElleviaLiveStreamNotificationKind LiveStreamNotification
        {
            get
            {
                return this._LiveStreamNotification;
            }
        }
        public ElleviaSyncMode SyncMode
        {
            get
            {
                return this._SyncMode;
            }
        }
        public ElleviaThreadJobMode ThreadJob
        {
            get
            {
                return this._ThreadJob;
            }
        }
        /// <summary>
        /// Returns the stored integer as is; zero is also the value of an unfilled instance.
        /// </summary>
        public int Error
        {
            get
            {
                return this._Error;
            }
        }
        /// <summary>
        /// The return mark keeps the one-byte marshaling of the field for interop callers.
        /// </summary>
        public bool IsConnected
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._IsConnected;
            }

        }
        public bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._IsEmpty; }
        }
        /// <summary>
        /// Like every flag here, this only reports the stored value and never refreshes it from the
        /// player.
        /// </summary>
        public bool IsEOD
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._IsEOD; }
        }
        public bool IsBOD
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._IsBOD; }
        }
        public bool IsStatic
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._IsStatic; }
        }
        public bool IsZoomed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._IsZoomed; }
        }
        public bool LSCaptureAvail
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._LSCaptureAvail; }
        }
        public bool HasPropertyForm
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._HasPropertyForm; }
        }
        public bool FilterActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._FilterActive; }
        }
        public bool MOSactive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._MOSactive; }
        }
        public bool AudioRunning
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this._AudioRunning; }
        }
        #region IDisposable Members

        /// <summary>
        /// Empty body, so disposing a status object frees nothing.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Same pattern as the connection class: the overload with true, then finalization
        /// suppressed.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    public partial class ElleviaPicData : IDisposable
    {
        //Felder
        private int _MOSValue;
        /// <summary>
        /// Read-only like every field of this class and set only from inside the partial class.
        /// </summary>
        private ElleviaMediaDesc _ElleviaMediaDesc;
        /// <summary>
        /// Until it is filled, this holds the default DateTimeOffset, which equals
        /// DateTimeOffset.MinValue with a zero offset.
        /// </summary>
        private DateTimeOffset _GLibPicTime;
        /// <summary>
        /// A long identifier, zero until filled; this class does not check it for uniqueness.
        /// </summary>
        private long _PicID;
        private long _EventID;
        private long _EventTypeID;
        private long _EventCount;
        private int _User1;

        //Eigenschaften
        private ElleviaPicData()
        {
        }
        /// <summary>
        /// Returns the stored integer; this class does not check it against any range.
        /// </summary>
        public int MOSValue
        {
            get
            {
                return this._MOSValue;
            }
        }
        /// <summary>
        /// Returned directly from the field, not copied by this property's own code.
        /// </summary>
        public ElleviaMediaDesc ElleviaMediaDesc
        {
            get
            {
                return this._ElleviaMediaDesc;
            }
        }
        public DateTimeOffset GLibPicTime
        {
            get
            {
                return this._GLibPicTime;
            }
        }
        public long PicID
        {
            get
            {
                return this._PicID;
            }
        }
        public long EventID
        {
            get
            {
                return this._EventID;
            }
        }
        public long EventTypeID
        {
            get
            {
                return this._EventTypeID;
            }
        }
        /// <summary>
        /// Zero until filled.
        /// </summary>
        public long EventCount //V2.2
        {
            get
            {
                return this._EventCount;
            }
        }
        public int User1
        {
            get
            {
                return this._User1;
            }
        }
        #region IDisposable Members

        /// <summary>
        /// Empty body; disposing a picture data object releases nothing.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Calls the overload unqualified, which is the same call as this.Dispose(true) in the
        /// other classes.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    public partial class ElleviaPicAdjustParams : IDisposable
    {
        //Felder
        private int _Brightness;
        /// <summary>
        /// Picture adjustment values are plain ints with no range checks, so extreme or negative
        /// values reach consumers unchanged.
        /// </summary>
        private int _Contrast;
        private int _Saturation;
        [MarshalAs(UnmanagedType.U1)]
        private bool _DXBltMirrorLR;
        [MarshalAs(UnmanagedType.U1)]
        private bool _DXBltMirrorUD;
        [MarshalAs(UnmanagedType.U1)]
        private bool _DecompressGray;
        [MarshalAs(UnmanagedType.U1)]
        private bool _DisableDLS;
        private int _DLSQuality;
        private ElleviaInterlacedDisplayMode _InterlacedDisplay;
        private long _PerformanceLevel;
        /// <summary>
        /// Set only by Dispose(true). No property exposes it, and no setter of this class checks
        /// it, so properties stay usable after Dispose.
        /// </summary>
        private bool disposed;

        //Eigenschaften
        public ElleviaPicAdjustParams()
        {
            // Explicitly false, matching the CLR default. All other fields keep their defaults:
            // zero, false and the zero enum value.
            this.disposed = false;
        }

        /// <summary>
        /// Stores any int. Bounds, if any, must be enforced by whatever consumes these parameters.
        /// </summary>
        public int Brightness
        {
            get
            {
                return this._Brightness;
            }
            set
            {
                this._Brightness = value;
            }
        }
        public int Contrast
        {
            get
            {
                return this._Contrast;
            }
            set
            {
                this._Contrast = value;
            }
        }
        public int Saturation
        {
            get
            {
                return this._Saturation;
            }
            set
            {
                this._Saturation = value;
            }
        }
        /// <summary>
        /// Mirror flags are independent, so both can be true at once.
        /// </summary>
        public bool DXBltMirrorLR
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DXBltMirrorLR;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DXBltMirrorLR = value;
            }
        }
        public bool DXBltMirrorUD
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DXBltMirrorUD;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DXBltMirrorUD = value;
            }
        }
        public bool DecompressGray
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DecompressGray;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DecompressGray = value;
            }
        }
        public bool DisableDLS
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DisableDLS;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DisableDLS = value;
            }
        }
        /// <summary>
        /// Stored even when DisableDLS is true; this class does not link the two.
        /// </summary>
        public int DLSQuality
        {
            get
            {
                return this._DLSQuality;
            }
            set
            {
                this._DLSQuality = value;
            }
        }
        /// <summary>
        /// Any numeric enum value, defined or not, is kept.
        /// </summary>
        public ElleviaInterlacedDisplayMode InterlacedDisplay
        {
            get
            {
                return this._InterlacedDisplay;
            }
            set
            {
                this._InterlacedDisplay = value;
            }
        }
        /// <summary>
        /// A long with no range check; zero by default because the constructor does not set it.
        /// </summary>
        public long PerformanceLevel
        {
            get
            {
                return this._PerformanceLevel;
            }
            set
            {
                this._PerformanceLevel = value;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Only a call with disposing true sets the flag; a call with false leaves it unchanged.
        /// Nothing else is released in either case.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                disposed = true;
            }
        }

        /// <summary>
        /// After this call disposed is true and the finalizer is suppressed.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    public partial class ElleviaViewTextParams : IDisposable
    {
        //Felder
        private long _Color;
        /// <summary>
        /// Colors are kept as longs with no decoding or masking into channels.
        /// </summary>
        private long _BkgColor;
        /// <summary>
        /// Zero until set, since the private constructor assigns nothing.
        /// </summary>
        private int _FontSize;
        [MarshalAs(UnmanagedType.U1)]
        private bool _Bold;
        [MarshalAs(UnmanagedType.U1)]
        private bool _Italic;
        [MarshalAs(UnmanagedType.U1)]
        private bool _Underline;
        [MarshalAs(UnmanagedType.U1)]
        private bool _Transparent;
        [MarshalAs(UnmanagedType.U1)]
        private bool _InsertPicInfo;
        /// <summary>
        /// Stored as a plain int; no mapping to an encoding is done here.
        /// </summary>
        private int _CharSet;
        private ElleviaTextPosition _Position;
        private long _DTP_Size;
        private int _DTP_TabLength;
        private int _DTP_LeftMargin;
        private int _DTP_RightMargin;

        /// <summary>
        /// Null until set, unlike the string fields of the export class, which start empty.
        /// </summary>
        private string _Fontname;

        //Eigenschaften
        private ElleviaViewTextParams()
        {
        }

        /// <summary>
        /// Setters exist, but the constructor is private, so callers change instances handed to
        /// them rather than create their own.
        /// </summary>
        public long Color
        {
            get
            {
                return this._Color;
            }
            set
            {
                this._Color = value;
            }
        }
        public long BkgColor
        {
            get
            {
                return this._BkgColor;
            }
            set
            {
                this._BkgColor = value;
            }
        }
        public int FontSize
        {
            get
            {
                return this._FontSize;
            }
            set
            {
                this._FontSize = value;
            }
        }
        /// <summary>
        /// Bold, Italic and Underline are separate flags and can all be true together.
        /// </summary>
        public bool Bold
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._Bold;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._Bold = value;
            }
        }
        public bool Italic
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._Italic;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._Italic = value;
            }
        }
        public bool Underline
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._Underline;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._Underline = value;
            }
        }
        /// <summary>
        /// Independent of BkgColor; setting Transparent does not clear or change the stored
        /// background color.
        /// </summary>
        public bool Transparent
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._Transparent;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._Transparent = value;
            }
        }
        public bool InsertPicInfo
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._InsertPicInfo;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._InsertPicInfo = value;
            }
        }
        public int CharSet
        {
            get
            {
                return this._CharSet;
            }
            set
            {
                this._CharSet = value;
            }
        }
        public ElleviaTextPosition Position
        {
            get
            {
                return this._Position;
            }
            set
            {
                this._Position = value;
            }
        }
        /// <summary>
        /// The DTP_ values are stored as given; negative margins or tab lengths are not rejected.
        /// </summary>
        public long DTP_Size
        {
            get
            {
                return this._DTP_Size;
            }
            set
            {
                this._DTP_Size = value;
            }
        }
        public int DTP_TabLength
        {
            get
            {
                return this._DTP_TabLength;
            }
            set
            {
                this._DTP_TabLength = value;
            }
        }
        public int DTP_LeftMargin
        {
            get
            {
                return this._DTP_LeftMargin;
            }
            set
            {
                this._DTP_LeftMargin = value;
            }
        }
        public int DTP_RightMargin
        {
            get
            {
                return this._DTP_RightMargin;
            }
            set
            {
                this._DTP_RightMargin = value;
            }
        }
        /// <summary>
        /// Accepts null and empty names without a check.
        /// </summary>
        public string Fontname
        {
            get
            {
                return this._Fontname;
            }
            set
            {
                this._Fontname = value;
            }
        }
        #region IDisposable Members

        /// <summary>
        /// Empty body; disposing releases nothing.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    public partial class ElleviaPlayerParams : IDisposable
    {
        //Felder
        [MarshalAs(UnmanagedType.U1)]
        private bool _EnableMaxDelay;
        [MarshalAs(UnmanagedType.U1)]
        private bool _EnableFrameSkipping;
        [MarshalAs(UnmanagedType.U1)]
        private bool _StopOnEOD;
        [MarshalAs(UnmanagedType.U1)]
        private bool _UnsyncAudio;
        /// <summary>
        /// Kept even when EnableMaxDelay is false; the two are not linked here.
        /// </summary>
        private int _MaxPlaybackDelay;
        /// <summary>
        /// Not linked to the PlaySpeedFactor of the status class; each object holds its own copy.
        /// </summary>
        private int _PlaySpeedFactor;
        private int _PlaySpeedDelay;
        /// <summary>
        /// A plain int with no clamping.
        /// </summary>
        private int _AudioLevel;
        /// <summary>
        /// Longs with no check that the prebuffer and runtime buffer sizes relate to each other.
        /// </summary>
        private long _PreBufferSizeMS;
        private long _RuntimeBufferSizeMS;
        private long _FetchRecordCount;
        private int _LiveStreamDelayMS;
        /// <summary>
        /// Stored as an int, not an enum, so any number is accepted.
        /// </summary>
        private int _LetterBoxedPillarBoxed;
        [MarshalAs(UnmanagedType.U1)]
        private bool _NonBlockingViewerSync;

        /// <summary>
        /// One byte shared by PlaySmoothFactorF and PlaySmoothFactorB, so a write through either is
        /// seen by both.
        /// </summary>
        private byte _PlaySmoothFactor;

        //Eigenschaften
        private ElleviaPlayerParams()
        {
        }

        public bool EnableMaxDelay
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._EnableMaxDelay;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._EnableMaxDelay = value;
            }
        }
        public bool EnableFrameSkipping
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._EnableFrameSkipping;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._EnableFrameSkipping = value;
            }
        }
        public bool StopOnEOD
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._StopOnEOD;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._StopOnEOD = value;
            }
        }
        public bool UnsyncAudio
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._UnsyncAudio;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._UnsyncAudio = value;
            }
        }
        public int MaxPlaybackDelay
        {
            get
            {
                return this._MaxPlaybackDelay;
            }
            set
            {
                this._MaxPlaybackDelay = value;
            }
        }
        public int PlaySpeedFactor
        {
            get
            {
                return this._PlaySpeedFactor;
            }
            set
            {
                this._PlaySpeedFactor = value;
            }
        }
        public int PlaySpeedDelay
        {
            get
            {
                return this._PlaySpeedDelay;
            }
            set
            {
                this._PlaySpeedDelay = value;
            }
        }
        public int AudioLevel
        {
            get
            {
                return this._AudioLevel;
            }
            set
            {
                this._AudioLevel = value;
            }
        }
        public long PreBufferSizeMS
        {
            get
            {
                return this._PreBufferSizeMS;
            }
            set
            {
                this._PreBufferSizeMS = value;
            }
        }
        public long RuntimeBufferSizeMS
        {
            get
            {
                return this._RuntimeBufferSizeMS;
            }
            set
            {
                this._RuntimeBufferSizeMS = value;
            }
        }
        public long FetchRecordCount
        {
            get
            {
                return this._FetchRecordCount;
            }
            set
            {
                this._FetchRecordCount = value;
            }
        }
        public int LiveStreamDelayMS
        {
            get
            {
                return this._LiveStreamDelayMS;
            }
            set
            {
                this._LiveStreamDelayMS = value;
            }
        }
        public int LetterBoxedPillarBoxed
        {
            get
            {
                return this._LetterBoxedPillarBoxed;
            }

            set
            {
                this._LetterBoxedPillarBoxed = value;
            }
        }
        public bool NonBlockingViewerSync
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._NonBlockingViewerSync;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._NonBlockingViewerSync = value;
            }
        }
        /// <summary>
        /// Reads the byte as tenths, so the range is 0.0 to 25.5. For example, a stored 15 reads as
        /// 1.5.
        /// </summary>
        public Double PlaySmoothFactorF
        {
            get
            {
                return ((int)this._PlaySmoothFactor) / 10.0;
            }
            set
            {
                // Scales by ten and rounds halves away from zero. For example, 1.25 gives 12.5,
                // which becomes 13 and reads back as 1.3, while 1.24 gives 12.4, which becomes 12
                // and reads back as 1.2.
                int int_value = (int)Math.Round(value * 10.0, MidpointRounding.AwayFromZero);
                // Keeps only the low eight bits, so results outside 0 to 255 wrap. For example,
                // 30.0 gives 300, and 300 & 0xff is 44, read back as 4.4; -0.5 gives -5, which
                // masks to 251, read back as 25.1.
                this._PlaySmoothFactor = (byte)(int_value & 0xff);
            }
        }
        /// <summary>
        /// Raw access in tenths without rounding. For example, writing 13 here makes
        /// PlaySmoothFactorF return 1.3.
        /// </summary>
        public byte PlaySmoothFactorB
        {
            get
            {
                return this._PlaySmoothFactor;
            }
            set
            {
                this._PlaySmoothFactor = value;
            }
        }
        #region IDisposable Members

        /// <summary>
        /// Empty body; disposing a player parameter object releases nothing.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    public partial class ElleviaMediaChannelData : IDisposable //V2.2
    {
        //Felder
        private long _ChannelID;
        /// <summary>
        /// Read-only, like all fields here, and zero until code inside the partial class fills it.
        /// </summary>
        private long _GlobalNumber;
        [MarshalAs(UnmanagedType.U1)]
        private bool _IsActive;
        private string _Name;
        private string _Desc;

        /// <summary>
        /// Private and empty, so Name and Desc stay null and the numbers stay zero until the
        /// class's own code fills them.
        /// </summary>
        private ElleviaMediaChannelData()
        {
        }

        public long ChannelID
        {
            get
            {
                return this._ChannelID;
            }
        }
        public long GlobalNumber
        {
            get
            {
                return this._GlobalNumber;
            }
        }
        /// <summary>
        /// False until filled; this class never recomputes it.
        /// </summary>
        public bool IsActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._IsActive;
            }
        }
        /// <summary>
        /// May be null if never filled, so callers should not assume a non-null string.
        /// </summary>
        public string Name
        {
            get
            {
                return this._Name;
            }
        }
        public string Desc
        {
            get
            {
                return this._Desc;
            }
        }
        #region IDisposable Members

        /// <summary>
        /// Empty body; disposing a channel object releases nothing.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    public partial class ElleviaMPPictureExportParams : IDisposable
    {
        //Felder
        private ElleviaExportDestType _DestType;
        private string _FileName;
        private string _MediaChDesc;
        private string _AlarmText;
        private string _AlarmDesc;
        private string _EventText;
        private string _EventDesc;
        private string _EventParamStr;
        private ElleviaTimeMode _PicTimeMode;
        [MarshalAs(UnmanagedType.U1)]
        private bool _ShiftPressed;
        [MarshalAs(UnmanagedType.U1)]
        private bool _DontShowDialog;
        [MarshalAs(UnmanagedType.U1)]
        private bool _ShowExportPrivacyDialog;
        [MarshalAs(UnmanagedType.U1)]
        private bool _DontRenderPicInfo;

        //default constructor
        public ElleviaMPPictureExportParams()
        {
            // BMP is the default destination until a caller assigns another type.
            this._DestType = ElleviaExportDestType.edtBMP;
            // One empty string is shared by all seven text fields so that none starts as null.
            // Strings are immutable, so assigning one field later leaves the others unchanged.
            string TempString = "";
            this._FileName = TempString;
            this._MediaChDesc = TempString;
            this._AlarmText = TempString;
            this._AlarmDesc = TempString;
            this._EventText = TempString;
            this._EventDesc = TempString;
            this._EventParamStr = TempString;
            // tmDefault until a caller chooses another time mode.
            this._PicTimeMode = ElleviaTimeMode.tmDefault;
            // All four flags start false, matching the CLR default but set explicitly.
            this._ShiftPressed = false;
            this._DontShowDialog = false;
            this._ShowExportPrivacyDialog = false;
            this._DontRenderPicInfo = false;
        }

        public ElleviaExportDestType DestType
        {
            get
            {
                return this._DestType;
            }
            set
            {
                this._DestType = value;
            }
        }
        /// <summary>
        /// The setter accepts null and undoes the constructor's empty-string default. No check is
        /// made that the name suits DestType.
        /// </summary>
        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                this._FileName = value;
            }
        }
        public string MediaChDesc
        {
            get
            {
                return this._MediaChDesc;
            }
            set
            {
                this._MediaChDesc = value;
            }
        }
        public string AlarmText
        {
            get
            {
                return this._AlarmText;
            }
            set
            {
                this._AlarmText = value;
            }
        }
        public string AlarmDesc
        {
            get
            {
                return this._AlarmDesc;
            }
            set
            {
                this._AlarmDesc = value;
            }
        }
        public string EventText
        {
            get
            {
                return this._EventText;
            }
            set
            {
                this._EventText = value;
            }
        }
        public string EventDesc
        {
            get
            {
                return this._EventDesc;
            }
            set
            {
                this._EventDesc = value;
            }
        }
        public string EventParamStr
        {
            get
            {
                return this._EventParamStr;
            }
            set
            {
                this._EventParamStr = value;
            }
        }
        /// <summary>
        /// Any enum value is stored; nothing ties it to DestType.
        /// </summary>
        public ElleviaTimeMode PicTimeMode
        {
            get
            {
                return this._PicTimeMode;
            }
            set
            {
                this._PicTimeMode = value;
            }
        }
        public bool ShiftPressed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._ShiftPressed;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._ShiftPressed = value;
            }
        }
        /// <summary>
        /// Independent of ShowExportPrivacyDialog; both can be true, and this class does not
        /// resolve which wins.
        /// </summary>
        public bool DontShowDialog
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DontShowDialog;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DontShowDialog = value;
            }
        }
        public bool ShowExportPrivacyDialog
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._ShowExportPrivacyDialog;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._ShowExportPrivacyDialog = value;
            }
        }
        public bool DontRenderPicInfo
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._DontRenderPicInfo;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this._DontRenderPicInfo = value;
            }
        }
        #region IDisposable Members

        /// <summary>
        /// Empty body; disposing export parameters releases nothing.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// The overload with true, then finalization suppressed, as in every class here.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
