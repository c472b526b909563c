#!/usr/bin/env bash
# Builds everything and runs the tests (xunit console runner under mono, in a virtual X display for WinForms).
set -euo pipefail
cd "$(dirname "$0")/.."
export PATH="$PWD/stubs/getmac:$PATH" LC_ALL=C.UTF-8 # Windows' getmac (stand-in); Mono reads its table as UTF-8
dotnet build BackEnd.sln -v q -nologo
runner=$(find "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')" -path '*xunit.runner.console/2.9.3/tools/net452/xunit.console.exe' | head -1)
set +e
(cd tests/bin && MONO_IOMAP=all xvfb-run -a mono "$runner" Tests.dll -parallel none) | tee /tmp/backend-tests.log
rc=${PIPESTATUS[0]}
set -e
line=$(grep -a 'Tests  Total:' /tmp/backend-tests.log | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
exit $rc
