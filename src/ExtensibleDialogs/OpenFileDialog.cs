/*
 * Wraps the WinForms open-file dialog behind a constructor that takes an owner window handle and a
 * Win32-style NUL-separated filter string. The constructor converts the filter once. Show then
 * displays the dialog modally over the control found for the handle, and SelectedPath reads the
 * chosen path afterwards.
 */
using System;
using System.Windows.Forms;

namespace ExtensibleDialogs
{
    /// <summary>
    /// ファイルを開くダイアログ (フィルタは Win32 形式の NUL 区切り)
    /// </summary>
    public class OpenFileDialog
    {
        private IntPtr owner;
        private System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();

        public OpenFileDialog(IntPtr owner, string defExt, string initialFile, string filter, string title)
        {
            this.owner = owner;
            dialog.DefaultExt = defExt;
            dialog.FileName = initialFile;
            // Win32 形式の NUL 区切りを "|" 区切りに。Windows と同じく大文字小文字を区別しないよう、
            // 拡張子のパターンには小文字の形も加える
            string[] parts = filter.TrimEnd('\0').Split('\0');
            // Odd indices hold the patterns. For example, "Text\0*.TXT\0\0" splits to ["Text",
            // "*.TXT"], and the filter becomes "Text|*.TXT;*.txt".
            for (int i = 1; i < parts.Length; i += 2)
            {
                parts[i] += ";" + parts[i].ToLower();
            }
            dialog.Filter = string.Join("|", parts);
            dialog.Title = title;
        }

        /// <summary>
        /// 選択されたファイルのパス
        /// </summary>
        public string SelectedPath
        {
            get { return dialog.FileName; }
        }

        public bool Show()
        {
            return dialog.ShowDialog(Control.FromHandle(owner)) == DialogResult.OK;
        }
    }
}
