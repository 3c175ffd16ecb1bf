/*
 * Checks that IsProcessDuplicate is false while this process runs alone, and true while another
 * process runs with this program's path on its command line.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Ixvilix.Construction.Systems.Utility;
using Xunit;

namespace CostManager.Tests.Utility
{
    /// <summary>多重起動の検出</summary>
    public class SfcDiagnosticsTests
    {
        [Fact]
        public void AnotherProcessOfTheSameProgramIsADuplicate()
        {
            Assert.False(SfcDiagnostics.IsProcessDuplicate());

            // コマンドラインにこのプログラム (.exe) のパスを持つ別のプロセス
            string programPath = Environment.GetCommandLineArgs()[0];
            // The path is passed as an extra argument to sh, so it shows on the child's command
            // line, and sleep keeps the child alive for about five seconds.
            using (Process other = Process.Start(new ProcessStartInfo("/bin/sh", "-c \"sleep 5; :\" \"" + programPath + "\"") { UseShellExecute = false }))
            {
                try
                {
                    // Gives the child time to start before the check.
                    Thread.Sleep(300);
                    Assert.True(SfcDiagnostics.IsProcessDuplicate());
                }
                finally
                {
                    // Runs in finally, so the child ends even when the assertion fails.
                    other.Kill();
                }
            }
        }
    }
}
