/*
 * Thin wrappers over System.IO and the WinForms folder dialog: make a fresh temporary folder, make
 * sure a folder exists, delete a folder tree, and let the user pick a folder. The methods share no
 * state and can be called in any order.
 */
using System.IO;
using System.Windows.Forms;

namespace Ixvilix.Construction.Systems.Utility
{
    /// <summary>
    /// フォルダー
    /// </summary>
    public static class SfcFolder
    {
        /// <summary>
        /// 新しい一時フォルダーを作成し、そのパスを返す
        /// </summary>
        public static string GetTempFolderPath()
        {
            // GetRandomFileName gives a random name, so each call normally creates a new subfolder
            // under the user's temp path, which DeleteFolder can later remove.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// フォルダーがなければ作成する
        /// </summary>
        public static void CreateFolder(string path)
        {
            Directory.CreateDirectory(path);
        }

        /// <summary>
        /// フォルダーを中身ごと削除する (ないときは何もしない)
        /// </summary>
        public static void DeleteFolder(string path)
        {
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
        }

        /// <summary>
        /// フォルダーの選択ダイアログを表示する。キャンセルのときは空文字列
        /// </summary>
        public static string BrowserDialog(string description, string selectedPath, bool showNewFolderButton)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = description;
                // A null selectedPath becomes an empty string, so the dialog opens with nothing
                // preselected.
                dialog.SelectedPath = selectedPath ?? string.Empty;
                dialog.ShowNewFolderButton = showNewFolderButton;
                // Every result other than OK, including Cancel, returns an empty string, so
                // callers test for length zero rather than null.
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : string.Empty;
            }
        }
    }
}
