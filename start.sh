#!/usr/bin/env bash
# Starts PostgreSQL with db/schema.sql + db/seed.sql, the server stand-in, then the program under Mono.
#   bash start.sh             build (if needed), start everything, run velveVia.exe; stops the services when it exits
#   bash start.sh --services  start PostgreSQL and the server stand-in only (the tests use this)
#   bash start.sh --stop      stop them
set -uo pipefail
cd "$(dirname "$0")"
root=$(pwd)
server="$root/stubs/server/bin/Release/net48/velveViaServer.exe"
app="$root/velveVia/bin/Release/net48"

stop() {
  bash "$root/stubs/server/run.sh" stop
  bash "$root/db/setup.sh" stop
}
services() {
  bash "$root/db/setup.sh" start && bash "$root/stubs/server/run.sh" start "$server"
}
case "${1:-}" in
  --stop) stop ;;
  --services) services ;;
  *)
    [ -f "$app/velveVia.exe" ] && [ -f "$server" ] || dotnet build velveVia.slnx -c Release -nologo -v q || exit 1
    services || exit 1
    (cd "$app" && MONO_IOMAP=all mono velveVia.exe)
    stop ;;
esac
