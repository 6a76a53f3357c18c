#!/bin/bash
# Starts/stops the PostgreSQL cluster that stands in for the program's SQL Server databases and (re)loads db/schema.sql + db/seed.sql.
# Usage: db/setup.sh [start|stop|reload]   env: VELVEVIA_PGDATA (/tmp/velvevia-pg), VELVEVIA_PGPORT (5433)
set -e
HERE="$(cd "$(dirname "$0")" && pwd)"
DATA="${VELVEVIA_PGDATA:-/tmp/velvevia-pg}"
PORT="${VELVEVIA_PGPORT:-5433}"
BIN="$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)"
as_pg() { if [ "$(id -u)" = 0 ]; then (cd / && runuser -u postgres -- "$@"); else "$@"; fi; }
psqlc() { as_pg env PGOPTIONS="-c client_min_messages=warning" "$BIN/psql" -X -q -v ON_ERROR_STOP=1 -h "$DATA" -p "$PORT" "$@"; }
case "${1:-start}" in
stop)
  [ -f "$DATA/postmaster.pid" ] && as_pg "$BIN/pg_ctl" -D "$DATA" -m fast -w stop || true
  exit 0 ;;
start|reload)
  if [ ! -f "$DATA/PG_VERSION" ]; then
    mkdir -p "$DATA"; [ "$(id -u)" = 0 ] && chown postgres "$DATA"; chmod 700 "$DATA"
    as_pg "$BIN/initdb" -D "$DATA" -U postgres -A trust -E UTF8 --no-locale >/dev/null
  fi
  if ! as_pg "$BIN/pg_ctl" -D "$DATA" status >/dev/null 2>&1; then
    as_pg "$BIN/pg_ctl" -D "$DATA" -l "$DATA/server.log" -w \
      -o "-p $PORT -k $DATA -c listen_addresses=127.0.0.1" start >/dev/null
  fi
  psqlc -U postgres -d postgres -c "DROP DATABASE IF EXISTS velvevia WITH (FORCE)" \
    -c "DO \$\$BEGIN IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname='velvevia') THEN CREATE ROLE velvevia LOGIN PASSWORD 'velvevia'; END IF; END\$\$" \
    -c "CREATE DATABASE velvevia OWNER velvevia ENCODING 'UTF8' TEMPLATE template0"
  cat "$HERE/schema.sql" "$HERE/seed.sql" | psqlc -U velvevia -d velvevia -f - >/dev/null
  echo "PostgreSQL ready on 127.0.0.1:$PORT (database velvevia, data $DATA)" ;;
*) echo "usage: $0 [start|stop|reload]"; exit 2 ;;
esac
