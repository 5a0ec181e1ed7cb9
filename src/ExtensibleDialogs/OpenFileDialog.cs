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
            dialog.Filter = filter.TrimEnd('\0').Replace('\0', '|');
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
