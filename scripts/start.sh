#!/usr/bin/env bash
# Starts the program: the database as the tests set it up (kept between starts), Xvfb when there is no DISPLAY, then Client.exe.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
scripts/setup.sh
[ -f bin/Client.exe ] || dotnet build Enterprise.sln -nologo -v q -clp:NoSummary
export MONO_IOMAP=all
cd bin
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono Client.exe
else
  exec mono Client.exe
fi
