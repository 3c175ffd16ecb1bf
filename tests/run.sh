#!/usr/bin/env bash
# README のテストコマンド: Xvfb と PostgreSQL (SQL Server の代替先) を起動し、全プロジェクトをビルドしてテストする。
set -euo pipefail
cd "$(dirname "$0")/.."
export CSM_PG_PORT="${CSM_PG_PORT:-55432}"
export MONO_EVENTLOG_TYPE="${MONO_EVENTLOG_TYPE:-local:${TMPDIR:-/tmp}/csm-eventlog}"
if [ -z "${DISPLAY:-}" ]; then
    export DISPLAY=:97
    Xvfb "$DISPLAY" -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &
    trap 'kill $! 2>/dev/null || true' EXIT
fi
bash stubs/SqlServer/start-postgres.sh
dotnet test CostManager.sln -v q --logger "console;verbosity=normal" 2>&1 | tee /tmp/csm-test.log
passed=$(grep -oP '^\s+Passed:\s+\K[0-9]+' /tmp/csm-test.log | tail -1 || true)
failed=$(grep -oP '^\s+Failed:\s+\K[0-9]+' /tmp/csm-test.log | tail -1 || true)
echo "${passed:-0} passed, ${failed:-0} failed"
