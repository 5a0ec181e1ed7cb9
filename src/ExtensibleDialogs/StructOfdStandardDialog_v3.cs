using System;
using System.Runtime.InteropServices;

namespace ExtensibleDialogs
{
  [StructLayout(LayoutKind.Sequential)]
  internal struct RECT
  {
    public int left;
    public int top;
    public int right;
    public int bottom;
  }

  [StructLayout(LayoutKind.Sequential)]
  internal struct POINT
  {
    public int X;
    public int Y;
  }

  /// <summary>
  /// Fixed offsets 0, 4 and 8 fit 4-byte pointers only; with a 64-bit process hWndFrom needs 8
  /// bytes and the later fields would overlap it.
  /// </summary>
  [StructLayout(LayoutKind.Explicit)]
  internal struct NMHDR
  {
    [FieldOffset(0)]
    public IntPtr hWndFrom;
    [FieldOffset(4)]
    public ushort idFrom;
    [FieldOffset(8)]
    public ushort code;
  }

  [StructLayout(LayoutKind.Explicit)]
  internal struct OfNotify
  {
    [FieldOffset(0)]
    public NMHDR hdr;
    /// <summary>
    /// Offset 12 follows NMHDR's fixed 12-byte size here, so these offsets must move together with
    /// NMHDR's.
    /// </summary>
    [FieldOffset(12)]
    public IntPtr ipOfn;
    [FieldOffset(16)]
    public IntPtr ipFile; // <=> LPWSTR* lpszFile;
  }

  internal delegate IntPtr OfnHookProc(IntPtr hWnd
                                      , ushort msg
                                      , int wParam
                                      , int lParam);
}
