#!/usr/bin/env bash
# Starts the program: the database as the tests set it up (kept between starts), Xvfb when there is no DISPLAY, then Client.exe.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
scripts/setup.sh
[ -f bin/Client.exe ] || dotnet build Enterprise.sln -nologo -v q -clp:NoSummary
# The stand-in drug-data service (stubs/DataShare) for 本位码, on 127.0.0.1:38009 while the program runs.
[ -f bin/DataShare.exe ] || dotnet build stubs/DataShare/DataShare.csproj -nologo -v q -clp:NoSummary
mono bin/DataShare.exe >/dev/null 2>&1 & DATASHARE_PID=$!
trap 'kill $DATASHARE_PID 2>/dev/null || true' EXIT
export MONO_IOMAP=all
cd bin
if [ -z "${DISPLAY:-}" ]; then
  xvfb-run -a -s "-screen 0 1280x1024x24" mono Client.exe
else
  mono Client.exe
fi
