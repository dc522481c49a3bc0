#!/usr/bin/env bash
# The start command: builds the web site, runs the setup (scripts/setup.sh: packages, PostgreSQL,
# SQL), then serves 004_ScoreboardWebServices/src on http://127.0.0.1:8080/ with
# fastcgi-mono-server4 behind nginx, in the foreground until stopped (Ctrl-C or TERM ends both).
set -euo pipefail
cd "$(dirname "$0")/.."
root=$(pwd)
webroot="$root/004_ScoreboardWebServices/src"
fastcgi=127.0.0.1:9000

dotnet build 004_ScoreboardWebServices/Scoreboard.WebServices.csproj -nologo -v q
bash scripts/setup.sh

run="${TMPDIR:-/tmp}/scoreboard-site"
mkdir -p "$run"
sed -e "s|@RUNDIR@|$run|g" -e "s|@WEBROOT@|$webroot|g" -e "s|@FASTCGI@|$fastcgi|g" \
    004_ScoreboardWebServices/nginx.conf.template > "$run/nginx.conf"

pids=""
stop() {
    trap - INT TERM EXIT
    [ -z "$pids" ] || kill -TERM $pids 2>/dev/null || true
    wait 2>/dev/null || true
}
trap 'exit 130' INT
trap 'exit 143' TERM
trap stop EXIT

MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$webroot"/ /socket=tcp:$fastcgi &
pids="$!"
nginx -e stderr -p "$run" -c "$run/nginx.conf" &
pids="$pids $!"
echo "serving $webroot on http://127.0.0.1:8080/ (Ctrl-C stops)"
# Runs until either server ends or the script is stopped; the EXIT trap then stops both.
wait -n
