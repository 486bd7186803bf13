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
# Each test class runs in a process of its own: one process for all of them uses up the X
# resource ids of its display connection, and Mono then takes new windows for destroyed ones.
out=$(mktemp)
rc=0; total=0; failed=0; skipped=0
count() { grep -oE "$1: [0-9]+" "$out" | tail -1 | grep -oE '[0-9]+' || echo 0; }
for file in tests/GameBot.Tests/*Tests.cs; do
  class=GameBot.Tests.$(basename "$file" .cs)
  xvfb-run -a timeout 3600 mono "$bin"/xunit.console.exe "$bin"/GameBot.Tests.dll -parallel none -noappdomain -class "$class" | tee "$out"
  status=${PIPESTATUS[0]}
  total=$(( total + $(count Total) )); failed=$(( failed + $(count Failed) + $(count Errors) )); skipped=$(( skipped + $(count Skipped) ))
  # A class whose process times out or dies, with or without its summary, counts as failed
  [ "$status" -eq 0 ] || { rc=1; grep -qE "(Failed|Errors): [1-9]" "$out" || { total=$(( total + 1 )); failed=$(( failed + 1 )); }; }
done
rm -f "$out"
echo "$(( total - failed - skipped )) passed, $failed failed"
[ "$rc" -eq 0 ] && [ "$total" -gt 0 ]
