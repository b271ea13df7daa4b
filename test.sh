#!/usr/bin/env bash
# Restores and builds the whole solution, then runs the xunit tests under Mono inside Xvfb.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build GarsaTia.sln -c Debug -v q -nologo
packages="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
# The runner is copied next to Tests.dll: the program reads its data files from the folder of
# the exe that started it (Application.StartupPath).
out=tests/bin/Debug/net48
cp "$packages"/xunit.runner.console/2.9.3/tools/net472/xunit.* "$out"/
log="$(mktemp)"
set +e
(cd "$out" && xvfb-run -a mono xunit.console.exe Tests.dll -noshadow -parallel none) 2>&1 | tee "$log"
set -e
summary="$(grep -E 'Total: [0-9]+' "$log" | tail -1)"
total="$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")"
failed="$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")"
errors="$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")"
skipped="$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")"
rm -f "$log"
if [ -z "$summary" ]; then echo "0 passed, 1 failed"; exit 1; fi
failed=$((failed + errors))
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" -eq 0 ]
