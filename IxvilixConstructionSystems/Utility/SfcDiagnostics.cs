/*
 * Runs start-up checks and actions for both Windows and Mono on other systems, switching on the OS
 * platform. It detects a second running instance, checks or registers an event log source named
 * after the product, tests for administrator rights, relaunches elevated, and opens files or URLs.
 * On non-Windows systems it inspects /proc, resolving each process's .exe path through
 * GetProgramPath and ReadLink. ReadLink's IOException is the signal GetProgramPath turns into
 * null.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;

namespace Ixvilix.Construction.Systems.Utility
{
    /// <summary>
    /// 起動時の診断 (多重起動・実行環境・管理者権限)
    /// </summary>
    public static class SfcDiagnostics
    {
        /// <summary>
        /// このプログラムの別のプロセスが実行中か
        /// </summary>
        public static bool IsProcessDuplicate()
        {
            Process current = Process.GetCurrentProcess();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // The list includes the current process, so more than one means another instance.
                return Process.GetProcessesByName(current.ProcessName).Length > 1;
            }

            // Mono ではどのプログラムも mono のプロセスなので、コマンドラインにある .exe のパスで比べる
            string programPath = GetProgramPath("/proc/" + current.Id);
            // Only numeric folder names are processes; other /proc entries fail TryParse and are
            // skipped.
            foreach (string processFolder in Directory.GetDirectories("/proc"))
            {
                int processId;
                // A null programPath means no match is possible; the current process is excluded
                // by id.
                if (programPath != null && int.TryParse(Path.GetFileName(processFolder), out processId) && processId != current.Id
                    && GetProgramPath(processFolder) == programPath)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 実行環境が構築済みか (エラーを記録するイベント ログのソースが登録済みか)
        /// </summary>
        public static bool CheckAppEnvironmentOK()
        {
            // The source name is the entry assembly's product name; InitAppEnvironment must have
            // registered it first.
            return EventLog.SourceExists(SfcAssemblyInfo.EntryAssembly.ProductName);
        }

        /// <summary>
        /// 管理者 (Administrators / root) として実行中か
        /// </summary>
        public static bool IsAdministrators()
        {
            // The identity is disposed after the role check, which is all it is needed for.
            using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
            {
                return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
            }
        }

        /// <summary>
        /// 実行環境を構築する (製品名をイベント ログのソースとして登録する。管理者権限が必要)
        /// </summary>
        public static void InitAppEnvironment()
        {
            string source = SfcAssemblyInfo.EntryAssembly.ProductName;
            // Creating a source that already exists throws, so it is checked first.
            if (!EventLog.SourceExists(source))
            {
                EventLog.CreateEventSource(source, "Application");
            }
        }

        /// <summary>
        /// 管理者権限でこのプログラムを起動し直す。起動できなかったときは false
        /// </summary>
        public static bool RestratRunAs()
        {
            // Relaunches the same entry assembly with the original arguments, minus argv[0].
            string programPath = Assembly.GetEntryAssembly().Location;
            // Each argument is passed through Quoting before being joined with spaces.
            string arguments = string.Join(" ", Environment.GetCommandLineArgs().Skip(1).Select(arg => arg.Quoting()));
            ProcessStartInfo startInfo;
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // The runas verb works only through the shell, so UseShellExecute must be true.
                startInfo = new ProcessStartInfo(programPath, arguments) { Verb = "runas", UseShellExecute = true };
            }
            else
            {
                // Windows 以外では pkexec で root として mono から起動し直す
                string runtimePath = Process.GetCurrentProcess().MainModule.FileName;
                // MainModule here is the mono runtime, so the runtime, the program path and the
                // arguments are passed to pkexec in that order.
                startInfo = new ProcessStartInfo("pkexec", runtimePath.Quoting() + " " + programPath.Quoting() + " " + arguments) { UseShellExecute = false };
            }
            try
            {
                Process.Start(startInfo);
                // True means the process was started, not that it finished or gained rights; the
                // caller is left to exit.
                return true;
            }
            catch (Win32Exception)
            {
                // 権限の確認が取り消された、または起動するプログラムがない
                return false;
            }
        }

        /// <summary>
        /// ファイルや URL を既定のプログラムで開く (Windows はシェル、それ以外はデスクトップの xdg-open)
        /// </summary>
        /// <remarks>Mono 6.8 の Process.Start(URL) は xdg-open を見つけても起動しないため、xdg-open を直接起動する</remarks>
        public static void OpenWithShell(string location)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                Process.Start(location);
            }
            else
            {
                // Launched directly with the location as one argument, without shell execution.
                Process.Start(new ProcessStartInfo("xdg-open", location.Quoting()) { UseShellExecute = false });
            }
        }

        /// <summary>
        /// /proc/&lt;pid&gt; のプロセスのコマンドラインにある .exe の絶対パス (ない、または読めないときは null)
        /// </summary>
        private static string GetProgramPath(string processFolder)
        {
            try
            {
                // /proc cmdline separates arguments with NUL characters.
                string[] args = File.ReadAllText(Path.Combine(processFolder, "cmdline")).Split('\0');
                // The first argument ending in .exe is taken; for example "mono\0App.exe\0" gives
                // "App.exe".
                string program = args.FirstOrDefault(arg => arg.EndsWith(".exe", StringComparison.OrdinalIgnoreCase));
                if (program == null)
                {
                    return null;
                }
                // 相対パスはそのプロセスの作業フォルダーから
                return Path.GetFullPath(Path.Combine(ReadLink(Path.Combine(processFolder, "cwd")), program));
            }
            catch (IOException)
            {
                // 調べている間に終了した、または読む権限のないプロセス
                return null;
            }
        }

        /// <summary>
        /// シンボリックリンクの指す先
        /// </summary>
        private static string ReadLink(string path)
        {
            // 4096 bytes bounds the link target that can be read.
            byte[] buffer = new byte[4096];
            // readlink writes no terminating NUL and returns the byte count, or −1 on error.
            long length = readlink(path, buffer, (IntPtr)buffer.Length).ToInt64();
            if (length < 0)
            {
                // Thrown as IOException so GetProgramPath's catch turns it into null.
                throw new IOException(path);
            }
            // Only the returned length is decoded, since the rest of the buffer is unused.
            return Encoding.UTF8.GetString(buffer, 0, (int)length);
        }

        /// <summary>
        /// Calls the C library directly to read the symbolic link.
        /// </summary>
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr readlink(string path, byte[] buffer, IntPtr size);
    }
}
