#!/usr/bin/env bash
# Builds everything, starts PostgreSQL (db/ schema + seed) and the server stand-in, runs the xunit tests
# under Mono and Xvfb, stops what it started, and closes with "N passed, N failed".
# Arguments go to the xunit runner, e.g. `bash test.sh -class velveVia.Tests.ServerTests`.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build velveVia.slnx -c Release -nologo -v q -clp:NoSummary || { echo "BUILD FAILED"; echo "0 passed, 1 failed"; exit 1; }
# The tests run in a home of their own: Mono's file dialog remembers its last folder in ~/.mono, and a folder
# removed since (an earlier checkout) leaves its Save doing nothing.
home=$(mktemp -d)
trap 'bash ./start.sh --stop >/dev/null 2>&1; rm -rf "$home"' EXIT
bash ./start.sh --services || { echo "services did not start"; echo "0 passed, 1 failed"; exit 1; }
runner=$(find "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')" -path '*xunit.runner.console/2.9.3/tools/net48/xunit.console.exe' | head -1)
out=tests/bin/Release/net48
log="$home/runner.log"
# Mono now and then hangs for good after the last test, unloading the tests' app domain, or crashes before the
# first. A runner still there two minutes after "Finished:" is stopped and the counts come from its log;
# a run that has not started after five minutes is stopped and run once more.
run() {
  rm -f "$out/results.xml" "$home/pid"; : > "$log"
  (cd "$out" && HOME="$home" MONO_IOMAP=all timeout 2400 xvfb-run -a -s "-screen 0 1600x1000x24" \
    sh -c 'echo $$ > "$0"; exec mono "$@"' "$home/pid" "$runner" velveVia.Tests.dll -noshadow -parallel none -nocolor -verbose -xml results.xml "$@") \
    > >(tee "$log") 2>&1 &
  local job=$! t=0 done_at=""
  while kill -0 $job 2>/dev/null; do
    sleep 5; t=$((t + 5))
    [ -z "$done_at" ] && grep -q '^  Finished: ' "$log" && done_at=$t
    if { [ -n "$done_at" ] && [ $((t - done_at)) -ge 120 ]; } || { [ $t -ge 300 ] && ! grep -q '^  Starting: ' "$log"; }; then
      echo "the test runner hung; stopped"; kill -9 "$(cat "$home/pid")" 2>/dev/null; break
    fi
  done
  wait $job
  grep -q '^  Starting: ' "$log"
}
run "$@" || run "$@"
python3 - "$out/results.xml" "$log" <<'PY'
import re, sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().findall("assembly")
    p = sum(int(x.get("passed", 0)) for x in a); f = sum(int(x.get("failed", 0)) + int(x.get("errors", 0)) for x in a)
    s = sum(int(x.get("skipped", 0)) for x in a)
except Exception:
    log = open(sys.argv[2], encoding="utf-8", errors="replace").read()
    f, s = len(re.findall(r" \[FAIL\]$", log, re.M)), len(re.findall(r" \[SKIP\]$", log, re.M))
    p = len(re.findall(r" \[FINISHED\] Time:", log)) - f - s if re.search(r"^  Finished: ", log, re.M) else 0
    f = f or int(not p)
print(f"{p} passed, {f} failed" + (f", {s} skipped" if s else ""))
sys.exit(1 if f or not p else 0)
PY
