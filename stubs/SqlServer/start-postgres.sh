#!/bin/sh
# 代替品: SQL Server の代わりに PostgreSQL 15 のクラスターを作成・起動する (SqlServerStandIn が接続する先)。
# データ: ${CSM_PG_DATA:-/tmp/csm-pg}  ポート: ${CSM_PG_PORT:-55432}  localhost のみ、trust 認証。
# root で実行したときは postgres ユーザーで動かす。既に起動していれば何もしない。
set -e
PGBIN=/usr/lib/postgresql/15/bin
DATA=${CSM_PG_DATA:-/tmp/csm-pg}
PORT=${CSM_PG_PORT:-55432}

as_pg() {
    if [ "$(id -u)" = 0 ]; then
        su postgres -s /bin/sh -c "$*"
    else
        sh -c "$*"
    fi
}

if [ ! -f "$DATA/PG_VERSION" ]; then
    mkdir -p "$DATA"
    [ "$(id -u)" = 0 ] && chown postgres "$DATA"
    as_pg "$PGBIN/initdb -D '$DATA' -U postgres -E UTF8 --locale=C --auth=trust" >/dev/null
fi

if as_pg "$PGBIN/pg_ctl -D '$DATA' status" >/dev/null 2>&1; then
    exit 0
fi

as_pg "$PGBIN/pg_ctl -D '$DATA' -l '$DATA/server.log' -w -o \"-p $PORT -c listen_addresses=localhost -k '$DATA'\" start" >/dev/null
