#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono and Xvfb; ends with 'N passed, N failed'.
set -eu
cd "$(dirname "$0")/.."
dotnet build LST300DTM.slnx -nologo -v q
runner=bin/LST300DTM.Tests/xunit/xunit.console.exe
out=$(mktemp); export DTM_LOG=${DTM_LOG:-$out.log}
set +e
MONO_IOMAP=all xvfb-run -a mono "$runner" bin/LST300DTM.Tests/LST300DTM.Tests.dll -noshadow -parallel none 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
set -e
line=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$out" | tail -1)
read -r total errors failed skipped <<<"$(echo "$line" | tr -dc '0-9 ' | tr -s ' ')"
echo "$((total - errors - failed - skipped)) passed, $((failed + errors)) failed, ${skipped} skipped"
[ "$total" -gt 0 ] && [ "$rc" = 0 ]
