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
rm -f "$out/results.xml"
(cd "$out" && HOME="$home" MONO_IOMAP=all timeout 2400 xvfb-run -a -s "-screen 0 1600x1000x24" mono "$runner" velveVia.Tests.dll -noshadow -parallel none -xml results.xml "$@")
python3 - "$out/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().findall("assembly")
    p = sum(int(x.get("passed", 0)) for x in a); f = sum(int(x.get("failed", 0)) + int(x.get("errors", 0)) for x in a)
    s = sum(int(x.get("skipped", 0)) for x in a)
except Exception:
    p, f, s = 0, 1, 0
print(f"{p} passed, {f} failed" + (f", {s} skipped" if s else ""))
sys.exit(1 if f or not p else 0)
PY
