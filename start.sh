#!/usr/bin/env bash
# 原価管理を起動する: ビルドし、PostgreSQL (SQL Server の代替先) を起動し、stubs/ の代替品を通して Mono で実行する。
set -euo pipefail
cd "$(dirname "$0")"
root="$(pwd)"
dotnet build IxvilixConstructionCostManager -v q -nologo
export CSM_PG_PORT="${CSM_PG_PORT:-55432}"
export MONO_EVENTLOG_TYPE="${MONO_EVENTLOG_TYPE:-local:$HOME/.csm-eventlog}"
export FONTCONFIG_FILE="$root/stubs/fonts/fonts.conf"
bash stubs/SqlServer/start-postgres.sh
export PATH="$root/stubs/bin:$PATH"
export CSM_UPDATE_FEED="${CSM_UPDATE_FEED:-$root/stubs/Updater/feed.xml}"
export CSM_EXCEL_APP="${CSM_EXCEL_APP:-$root/stubs/bin/excel-standin}"
cd IxvilixConstructionCostManager/bin/Debug/net48
exec mono IxvilixConstructionCostManager.exe "$@"
