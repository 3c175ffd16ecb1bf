/*
 * Builds and unpacks ZIP archives with System.IO.Compression. Compress recreates the archive from
 * scratch and stores each source under its bare file name, dropping folders. Extract unpacks
 * everything into the target folder.
 */
using System.IO;
using System.IO.Compression;

namespace Ixvilix.Construction.Systems.IO
{
    /// <summary>
    /// ZIP 形式の書庫 (データベースのバックアップファイル .zdb)
    /// </summary>
    public static class SfcZip
    {
        /// <summary>
        /// ファイルを書庫に圧縮する (ファイル名だけで格納し、既存の書庫は置き換える)
        /// </summary>
        public static void Compress(string[] sourceFilePaths, string zipFilePath)
        {
            // File.Delete does nothing when the file is absent, so the archive is always opened in
            // create mode on a fresh file.
            File.Delete(zipFilePath);
            using (ZipArchive archive = ZipFile.Open(zipFilePath, ZipArchiveMode.Create))
            {
                foreach (string sourceFilePath in sourceFilePaths)
                {
                    // Files with the same name from different folders become entries with the same
                    // name.
                    archive.CreateEntryFromFile(sourceFilePath, Path.GetFileName(sourceFilePath));
                }
            }
        }

        /// <summary>
        /// 書庫をフォルダーに展開する
        /// </summary>
        public static void Extract(string zipFilePath, string destinationFolderPath)
        {
            // This overload throws if a file it would write already exists in the folder.
            ZipFile.ExtractToDirectory(zipFilePath, destinationFolderPath);
        }
    }
}
