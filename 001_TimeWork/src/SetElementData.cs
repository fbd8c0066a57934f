/*
 * Declares byte-exact layouts for marshaling user, fingerprint template, face template and short
 * message records. Pack = 1 removes padding, so each layout's size is the sum of its fields. Each
 * array field starts from a value that FormSettings or WindowLayout builds from an int
 * QueueContext reads at offsets 384 to 412.
 */
using System.Runtime.InteropServices;


/// <summary>
/// Packed size is 2 + 1 + 8 + 24 + 4 + 1 + 4×2 + 24 = 72 bytes. ByValArray with SizeConst lays each
/// array inline as that many elements.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
class GALDETRO_User
{
    public ushort PIN;
    public byte Privilege;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
    public byte[] Password = TimeWork.FormSettings.FreeOptions(TimeWork.QueueContext.FreeOptions(384));
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
    public byte[] Name = TimeWork.FormSettings.FreeOptions(TimeWork.QueueContext.FreeOptions(388));
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public byte[] Card = TimeWork.FormSettings.FreeOptions(TimeWork.QueueContext.FreeOptions(392));
    public byte Group;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public ushort[] TimeZones = TimeWork.WindowLayout.FreeOptions(TimeWork.QueueContext.FreeOptions(396));
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
    public byte[] PIN2 = TimeWork.FormSettings.FreeOptions(TimeWork.QueueContext.FreeOptions(400));
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
class Templates9
{
    /// <summary>
    /// Packed size is 2 + 2 + 1 + 1 + 602 = 608 bytes.
    /// </summary>
    public ushort Size;
    public ushort PIN;
    public byte FingerID;
    public byte Valid;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 602)]
    public byte[] Template = TimeWork.FormSettings.FreeOptions(TimeWork.QueueContext.FreeOptions(404));
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
class Tmp10Header
{
    /// <summary>
    /// These six bytes match the first four fields of Templates9.
    /// </summary>
    public ushort Size;
    public ushort PIN;
    public byte FingerID;
    public byte Valid;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
class FaceTmp
{
    public ushort Size;
    public ushort PIN;
    public byte FaceID;
    public byte Valid;
    public ushort Reserve;
    public uint ActiveTime;
    public uint VfCount;
    /// <summary>
    /// The fields before Face take 16 bytes, so the record totals 16 + 2560 = 2576 bytes.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2560)]
    public byte[] Face = TimeWork.FormSettings.FreeOptions(TimeWork.QueueContext.FreeOptions(408));
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
class GALDETRO_SMS
{
    public byte Tag;
    /// <summary>
    /// With no padding, ID starts at byte 1, right after Tag. The record totals 1 + 2 + 2 + 2 + 4 +
    /// 321 = 332 bytes.
    /// </summary>
    public ushort ID;
    public ushort ValidMinutes;
    public ushort Reserved;
    public uint StartTime;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 321)]
    public byte[] Content = TimeWork.FormSettings.FreeOptions(TimeWork.QueueContext.FreeOptions(412));
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
class UData
{
    public ushort PIN;
    public ushort SmsID;
}
