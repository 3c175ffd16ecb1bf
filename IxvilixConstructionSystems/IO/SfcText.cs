/*
 * Reads a whole text file into one string using the caller's encoding; missing or unreadable files
 * throw.
 */
using System.IO;
using System.Text;

namespace Ixvilix.Construction.Systems.IO
{
    /// <summary>
    /// テキストファイル
    /// </summary>
    public static class SfcText
    {
        /// <summary>
        /// ファイル全体を文字列として読み込む
        /// </summary>
        public static string Read(string path, Encoding encoding)
        {
            return File.ReadAllText(path, encoding);
        }
    }
}
