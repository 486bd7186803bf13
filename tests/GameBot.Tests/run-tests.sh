#!/usr/bin/env bash
# Builds everything and runs the tests under Mono (with Xvfb where there is no display); ends
# with a line "N passed, N failed".
set -o pipefail
cd "$(dirname "$0")/../.."
dotnet build GameBot.sln -v q -clp:NoSummary || exit 1
# The runner runs beside the tests without a second AppDomain (unloading one hangs on Mono),
# so the program's files (GameBot.ini) are found beside it.
bin=tests/GameBot.Tests/bin/Debug/net48
cp "$HOME"/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.* "$bin"/
out=$(mktemp)
xvfb-run -a mono "$bin"/xunit.console.exe "$bin"/GameBot.Tests.dll -parallel none -noappdomain | tee "$out"
rc=${PIPESTATUS[0]}
total=$(grep -oE 'Total: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
failed=$(grep -oE 'Failed: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
errors=$(grep -oE 'Errors: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
skipped=$(grep -oE 'Skipped: [0-9]+' "$out" | tail -1 | grep -oE '[0-9]+')
rm -f "$out"
total=${total:-0}; failed=$(( ${failed:-0} + ${errors:-0} )); skipped=${skipped:-0}
echo "$(( total - failed - skipped )) passed, $failed failed"
[ "$rc" -eq 0 ] && [ "$total" -gt 0 ]
