/*
 * Declares TWAIN command, container, data-group and capability codes, plus the event record handed
 * across to native code; the file holds declarations only and no behavior.
 */
using System;
using System.Runtime.InteropServices;

namespace DF_FileSearch
{
	#region Twain Enums

	/// <summary>
	/// Enum of Twain commands.
	/// </summary>
	public enum TwainCommand : int
	{
		Not = -1,
		Null = 0,
		TransferReady = 1,
		CloseRequest = 2,
		CloseOk = 3,
		DeviceEvent = 4
	};

	internal enum TwOn : short
	{
		Array = 0x0003,
		Enum = 0x0004,
		One = 0x0005,
		Range = 0x0006,
		DontCare = -1
	}

	[Flags]
	internal enum TwDG : short
	{
		Control = 0x0001,
		Image = 0x0002,
		Audio = 0x0004
	}

	/// <summary>
	/// Enum of Twain capabilities.
	/// </summary>
	internal enum TwCap : short
	{
		XferCount = 0x0001,
		ICompression = 0x0100,
		IPixelType = 0x0101,
		IUnits = 0x0102,
		IXferMech = 0x0103
	}

	#endregion

	#region Twain Structs

	/// <summary>
	/// Pack = 2 keeps fields on 2-byte boundaries, so Message follows EventPtr directly and the
	/// struct ends with at most one byte of padding.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 2)]
	internal struct TwEvent
	{
		public IntPtr EventPtr;
		public Int16 Message;
	}

	#endregion
}
