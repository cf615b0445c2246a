#!/usr/bin/env bash
# Builds the solution and runs every test under Xvfb on Mono against a fresh database; ends with "N passed, N failed".
# Arguments go to the xunit console runner (e.g. -class Tests.SchemaTests). KEEP_DB=1 keeps the database as it is.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
if [ -n "${KEEP_DB:-}" ]; then scripts/setup.sh; else scripts/setup.sh --fresh; fi
dotnet build "${BUILD_TARGET:-Enterprise.sln}" -nologo -v q -clp:NoSummary
# The stand-in drug-data service (stubs/DataShare) that DrugStandard calls, on 127.0.0.1:38009 while the tests run.
[ -f bin/DataShare.exe ] || dotnet build stubs/DataShare/DataShare.csproj -nologo -v q -clp:NoSummary
mono bin/DataShare.exe >/dev/null 2>&1 & DATASHARE_PID=$!
trap 'kill $DATASHARE_PID 2>/dev/null || true' EXIT
for i in $(seq 40); do (echo >/dev/tcp/127.0.0.1/38009) 2>/dev/null && break; sleep 0.25; done
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
LOG=$(mktemp)
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RUNNER" bin/Tests.dll -noshadow -parallel none "$@" 2>&1 | tee "$LOG"
rc=${PIPESTATUS[0]}
set -e
line=$(grep -E 'Total: [0-9]+' "$LOG" | tail -1 || true)
if [ -z "$line" ]; then echo "0 passed, 1 failed"; exit 1; fi
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit $rc
