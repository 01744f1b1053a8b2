/*
 * Entry points for a native host of the .NET runtime: UnmarshalString reads UTF-16 on Windows and
 * UTF-8 elsewhere, and GetInteropInstance writes EmbedInterop.Instance into the host's argument
 * struct and returns 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Brick.AGXBrick
{
	/* Use the CoreCLR Simple embedding API */
	public static class EmbeddedHosting
	{
		public static string UnmarshalString(IntPtr stringPtr)
		{
			return RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? Marshal.PtrToStringUni(stringPtr) : Marshal.PtrToStringUTF8(stringPtr);
		}

		public static int GetInteropInstance(IntPtr argPtr, int argLength)
		{
			var args = new agxBrick.BrickInteropInitArgs(argPtr, false);
			args.instance = EmbedInterop.Instance;
			return 0;
		}
	}
}
