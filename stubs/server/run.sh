#!/bin/bash
# Starts/stops the web server stand-in (stubs/server) under Mono.  Usage: run.sh start [path/to/velveViaServer.exe] | stop
# env: VELVEVIA_SERVER_PID (/tmp/velvevia-server.pid), VELVEVIA_SERVER_LOG (/tmp/velvevia-server.log)
PID="${VELVEVIA_SERVER_PID:-/tmp/velvevia-server.pid}"; LOG="${VELVEVIA_SERVER_LOG:-/tmp/velvevia-server.log}"
case "${1:-start}" in
start)
  EXE="${2:-$(dirname "$0")/bin/Release/net48/velveViaServer.exe}"
  [ -f "$PID" ] && kill -0 "$(cat "$PID")" 2>/dev/null && { echo "server already running (pid $(cat "$PID"))"; exit 0; }
  URL="$(grep -o 'key="HOST" value="[^"]*"\|key="PORT" value="[^"]*"' "$EXE.config" | sed 's/.*value="//;s/"//' | paste -sd:)"
  nohup mono "$EXE" >"$LOG" 2>&1 & echo $! >"$PID"
  for i in $(seq 60); do
    curl -sf "http://$URL/velveViaWEBAPI_REST/api/getClientIp" >/dev/null 2>&1 && { echo "server stand-in on http://$URL (pid $(cat "$PID"))"; exit 0; }
    kill -0 "$(cat "$PID")" 2>/dev/null || break; sleep 0.5
  done
  echo "server stand-in failed to start; see $LOG"; cat "$LOG"; exit 1 ;;
stop)
  [ -f "$PID" ] && kill "$(cat "$PID")" 2>/dev/null; rm -f "$PID"; exit 0 ;;
*) echo "usage: $0 start [exe] | stop"; exit 2 ;;
esac
