/*
 * Holds 32-bit discovery-method bit flags: two low bits, then single bits from 0x1000 up. For
 * example, ipdmOnvif | ipdmManually = 0x21000. ipdmAll sets every bit.
 */
namespace Ellevia.CameraFinding
{
	class IpDiscoverMethode
	{
		public const uint ipdmNone                     = 0x00;
		public const uint ipdmTopLine                  = 0x01;
		public const uint ipdmDynacolor                = 0x02;

		public const uint ipdmOnvif                    = 0x1000;
		public const uint ipdmSony                     = 0x2000;
		public const uint ipdmArecontVision            = 0x4000;
		public const uint ipdmMDNS                     = 0x8000;
		public const uint ipdmSSDP                     = 0x10000;
		public const uint ipdmManually                 = 0x20000;
		public const uint ipdmAll                      = 0xFFFFFFFF;
	}
}
