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
  /// Sequential layout lets hWndFrom and idFrom take the pointer size of the process, so code
  /// follows them at the native offset.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  internal struct NMHDR
  {
    public IntPtr hWndFrom;
    public UIntPtr idFrom;
    public ushort code;
  }

  [StructLayout(LayoutKind.Sequential)]
  internal struct OfNotify
  {
    public NMHDR hdr;
    /// <summary>
    /// These fields follow NMHDR, whose size depends on the pointer size of the process.
    /// </summary>
    public IntPtr ipOfn;
    public IntPtr ipFile; // <=> LPWSTR* lpszFile;
  }

  internal delegate IntPtr OfnHookProc(IntPtr hWnd
                                      , ushort msg
                                      , IntPtr wParam
                                      , IntPtr lParam);
}
