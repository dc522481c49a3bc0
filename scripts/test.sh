#!/usr/bin/env bash
# The test command: builds, sets up the database, starts the site the way the start command does,
# runs the xunit tests under Mono against it, then stops the site. Exits non-zero on any failure.
set -euo pipefail
cd "$(dirname "$0")/.."
root=$(pwd)

bash scripts/setup.sh
dotnet build Scoreboard.sln -nologo -v q

log="$root/004_ScoreboardWebServices/src/App_Data/test-site.log"
mkdir -p "$(dirname "$log")"
setsid bash scripts/start.sh > "$log" 2>&1 &
site=$!
trap 'kill -TERM -- -$site 2>/dev/null || true; wait $site 2>/dev/null || true' EXIT
for i in $(seq 1 180); do
    curl -sf -o /dev/null http://127.0.0.1:8080/Default.aspx && break
    kill -0 $site 2>/dev/null || { cat "$log"; echo "the site did not start"; exit 1; }
    sleep 1
done

packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
out="$root/004_ScoreboardWebServices/src/App_Data/test-results.txt"
status=0
MONO_IOMAP=all mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
    tests/Scoreboard.Tests/bin/Debug/net48/Scoreboard.Tests.dll -noshadow "$@" | tee "$out" || status=$?
# the runner's totals as one plain line: "N passed, N failed, N skipped"
totals=$(grep -E 'Total: [0-9]+' "$out" | tail -1)
[ -n "$totals" ] || { echo "no test totals"; exit 1; }
total=$(echo "$totals" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$totals" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$totals" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$totals" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit $status
