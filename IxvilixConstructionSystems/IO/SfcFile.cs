/*
 * Shows a Windows Forms save or open dialog with an optional starting path, default extension and
 * filter, and returns the chosen path or null. Both public methods set their one dialog-specific
 * option, then hand off to the shared ShowDialog.
 */
using System.IO;
using System.Windows.Forms;

namespace Ixvilix.Construction.Systems.IO
{
    /// <summary>
    /// ファイルの選択ダイアログ
    /// </summary>
    public static class SfcFile
    {
        /// <summary>
        /// 保存先のファイルを選ぶ。キャンセルのときは null
        /// </summary>
        public static string SaveDialog(string initialFilePath, string defaultExt, string filter, bool overwritePrompt)
        {
            // The file name is read inside ShowDialog, before the using block disposes the dialog.
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.OverwritePrompt = overwritePrompt;
                return ShowDialog(dialog, initialFilePath, defaultExt, filter);
            }
        }

        /// <summary>
        /// 開くファイルを選ぶ。キャンセルのときは null
        /// </summary>
        public static string OpenDialog(string initialFilePath, string defaultExt, string filter, bool checkFileExists)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.CheckFileExists = checkFileExists;
                return ShowDialog(dialog, initialFilePath, defaultExt, filter);
            }
        }

        /// <summary>
        /// 初期パス・拡張子・フィルターを設定して表示する
        /// </summary>
        private static string ShowDialog(FileDialog dialog, string initialFilePath, string defaultExt, string filter)
        {
            // An empty or null path leaves the dialog's own starting folder and file name.
            if (!string.IsNullOrEmpty(initialFilePath))
            {
                dialog.InitialDirectory = Path.GetDirectoryName(initialFilePath);
                dialog.FileName = Path.GetFileName(initialFilePath);
            }
            dialog.DefaultExt = defaultExt;
            dialog.Filter = filter;
            // Any result other than OK, such as Cancel, gives null.
            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
        }
    }
}
