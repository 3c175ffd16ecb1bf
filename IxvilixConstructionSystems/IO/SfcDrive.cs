/*
 * Checks whether the drive under a folder is ready and whether the folder accepts new files. The
 * write check creates a real temporary file instead of reading attributes.
 */
using System.IO;

namespace Ixvilix.Construction.Systems.IO
{
    /// <summary>
    /// ドライブの状態
    /// </summary>
    public static class SfcDrive
    {
        /// <summary>
        /// フォルダーのあるドライブが使える状態か
        /// </summary>
        public static bool IsReadReady(string folderPath)
        {
            // A relative path is resolved against the current directory before its root is taken.
            return new DriveInfo(Path.GetPathRoot(Path.GetFullPath(folderPath))).IsReady;
        }

        /// <summary>
        /// フォルダーに書き込めるか (書き込み禁止でないか)。試しにファイルを作って確かめる
        /// </summary>
        public static bool IsWriteReady(string folderPath)
        {
            try
            {
                // CreateNew with a random name means no existing file is touched, and
                // DeleteOnClose removes the test file when the using block ends.
                using (new FileStream(Path.Combine(folderPath, Path.GetRandomFileName()), FileMode.CreateNew, FileAccess.Write, FileShare.None, 1, FileOptions.DeleteOnClose))
                {
                }
                return true;
            }
            catch (IOException)
            {
                // A missing folder raises DirectoryNotFoundException, which is an IOException, so
                // it also returns false.
                return false;
            }
            catch (System.UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
