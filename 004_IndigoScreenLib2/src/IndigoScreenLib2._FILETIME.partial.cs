/*
 * Holds a 64-bit value as two 32-bit halves, low then high, packed sequentially.
 */
namespace IndigoScreenLib2
{
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct _FILETIME
	{
		public uint dwLowDateTime;
		public uint dwHighDateTime;
	}
}
