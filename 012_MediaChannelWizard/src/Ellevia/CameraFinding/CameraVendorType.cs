/*
 * Holds 64-bit vendor bit flags, one bit per constant from 0x01 to 0x800000, so a set of vendors
 * can be combined with OR and tested with AND. For example, ipcE2 | ipcE3 = 0x18. These values are
 * not CameraType numbers: CameraType.E2 is 4, while ipcE2 is 0x08.
 */
namespace Ellevia.CameraFinding
{
	static class CameraVendorType
	{
		/// <summary>
		/// Has no bits set, so a test like (mask &amp; ipcUnknown) != 0 is never true; compare with
		/// == instead.
		/// </summary>
		public const ulong ipcUnknown = 0x00;

		public const ulong ipcTopLine                  = 0x01;
		public const ulong ipcP1                       = 0x02;
		public const ulong ipcEcoLine                  = 0x04;
		public const ulong ipcE2                       = 0x08;
		public const ulong ipcE3                       = 0x10;
		public const ulong ipcGNSD                     = 0x20;

		public const ulong ipcAxis                     = 0x40;
		public const ulong ipcArecontVision            = 0x80;
		public const ulong ipcBasler                   = 0x100;
		public const ulong ipcBosch                    = 0x200;
		public const ulong ipcDahua                    = 0x400;
		public const ulong ipcDynacolor                = 0x800;
		public const ulong ipcHikvision                = 0x1000;
		public const ulong ipcJvc                      = 0x2000;
		public const ulong ipcOnvif                    = 0x4000;
		public const ulong ipcPanasonic                = 0x8000;
		public const ulong ipcPelco                    = 0x10000;
		public const ulong ipcSamsung                  = 0x20000;
		public const ulong ipcSony                     = 0x40000;
		public const ulong ipcSiqura                   = 0x80000;
		public const ulong ipcVivotek                  = 0x100000;

		public const ulong ipcMDNS                     = 0x200000;
		public const ulong ipcSSDP                     = 0x400000;
		public const ulong ipcE4                       = 0x800000;

		/// <summary>
		/// All 64 bits are set, so ANDing this with any single flag above gives that flag back.
		/// </summary>
		public const ulong ipcAll                      = 0xFFFFFFFFFFFFFFFF;
	}
}
