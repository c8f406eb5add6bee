#!/usr/bin/env bash
# Starts and stops what the program needs on this machine: a private PostgreSQL 15 cluster on
# 127.0.0.1, the SQL Server replacement in front of it (once stubs/SqlServer has it) and the
# local stand-ins of remote services (stubs/Services).
# Sourced by .ci/run and the start scripts:  services_start / services_stop
ROOT="${ROOT:-$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)}"
RUN_DIR="${RUN_DIR:-/tmp/dorneno-run}"
PG_PORT="${PG_PORT:-55440}"; SQLSERVER_PORT="${SQLSERVER_PORT:-1433}"; SERVICES_PORT="${SERVICES_PORT:-8085}"
PG_BIN="$(ls -d /usr/lib/postgresql/15/bin 2>/dev/null || dirname "$(command -v pg_ctl)")"
export PG_PORT SQLSERVER_PORT SERVICES_PORT
# A Windows (integrated) login of the SQL client goes, on Linux, through GSSAPI's NTLM mechanism
# (package gss-ntlmssp), which takes this machine's account from the file NTLM_USER_FILE names.
NTLM_USER_FILE="${NTLM_USER_FILE:-$RUN_DIR/ntlm-user}"; export NTLM_USER_FILE
# (other ports than the defaults let several checkouts run side by side; tests read the same variables)

services_start() {
  mkdir -p "$RUN_DIR"; chmod 777 "$RUN_DIR"
  [ -f "$NTLM_USER_FILE" ] || echo "$(hostname | tr a-z A-Z):$(id -un):" >"$NTLM_USER_FILE"
  if [ ! -f "$RUN_DIR/pg/PG_VERSION" ]; then
    mkdir -p "$RUN_DIR/pg"; chown postgres "$RUN_DIR/pg"
    su postgres -c "$PG_BIN/initdb -D $RUN_DIR/pg -A trust -U postgres -E UTF8 --locale=C.UTF-8" >"$RUN_DIR/initdb.log" 2>&1 || { cat "$RUN_DIR/initdb.log"; return 1; }
  fi
  if ! su postgres -c "$PG_BIN/pg_ctl -D $RUN_DIR/pg status" >/dev/null 2>&1; then
    su postgres -c "$PG_BIN/pg_ctl -D $RUN_DIR/pg -o '-p $PG_PORT -k $RUN_DIR -c listen_addresses=127.0.0.1 -c fsync=off' -l $RUN_DIR/pg.log -w start" >/dev/null || { cat "$RUN_DIR/pg.log"; return 1; }
    STARTED_PG=1
  fi
  local gw="$ROOT/stubs/SqlServer/bin/Debug/SqlServer.dll"
  if [ -f "$gw" ] && ! (exec 3<>/dev/tcp/127.0.0.1/$SQLSERVER_PORT) 2>/dev/null; then
    dotnet "$gw" >"$RUN_DIR/sqlserver.log" 2>&1 &
    echo $! >"$RUN_DIR/sqlserver.pid"
    for i in $(seq 1 100); do (exec 3<>/dev/tcp/127.0.0.1/$SQLSERVER_PORT) 2>/dev/null && break; sleep 0.2; done
  fi
  local sv="$ROOT/stubs/Services/bin/Debug/Services.dll" port="$SERVICES_PORT"
  if [ -f "$sv" ] && ! (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then
    SERVICES_DATA="${SERVICES_DATA:-$RUN_DIR/services}" dotnet "$sv" >"$RUN_DIR/services.log" 2>&1 &
    echo $! >"$RUN_DIR/services.pid"
    for i in $(seq 1 100); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
  fi
}

services_stop() {
  [ -f "$RUN_DIR/services.pid" ] && kill "$(cat "$RUN_DIR/services.pid")" 2>/dev/null; rm -f "$RUN_DIR/services.pid"
  [ -f "$RUN_DIR/sqlserver.pid" ] && kill "$(cat "$RUN_DIR/sqlserver.pid")" 2>/dev/null; rm -f "$RUN_DIR/sqlserver.pid"
  su postgres -c "$PG_BIN/pg_ctl -D $RUN_DIR/pg -m fast -w stop" >/dev/null 2>&1 || true
}
