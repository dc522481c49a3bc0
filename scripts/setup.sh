#!/usr/bin/env bash
# Setup, safe to run again: installs only the missing Debian packages (Mono, its FastCGI server,
# nginx), starts the PostgreSQL 15 cluster, creates the role and database "scoreboard", and loads
# every file of 007_ScoreboardDatabase/sql in name order (each file can be loaded again).
set -euo pipefail
cd "$(dirname "$0")/.."
export LC_ALL=C

as_postgres() { (cd / && runuser -u postgres -- "$@"); }

missing=""
for pkg in mono-complete mono-fastcgi-server4 nginx-light; do
    dpkg-query -W -f='${Status}' "$pkg" 2>/dev/null | grep -q "ok installed" || missing="$missing $pkg"
done
if [ -n "$missing" ]; then
    export DEBIAN_FRONTEND=noninteractive
    apt-get -o DPkg::Lock::Timeout=600 update
    apt-get -o DPkg::Lock::Timeout=600 install -y $missing
fi

if ! pg_lsclusters -h | grep -q '^15 \+main '; then
    pg_createcluster 15 main
fi
pg_ctlcluster 15 main status > /dev/null || pg_ctlcluster 15 main start

if [ -z "$(as_postgres psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'scoreboard'")" ]; then
    as_postgres psql -v ON_ERROR_STOP=1 -qc "CREATE ROLE scoreboard LOGIN PASSWORD 'scoreboard'"
fi
if [ -z "$(as_postgres psql -tAc "SELECT 1 FROM pg_database WHERE datname = 'scoreboard'")" ]; then
    as_postgres createdb -O scoreboard scoreboard
fi

export PGPASSWORD=scoreboard PGOPTIONS='-c client_min_messages=warning'
for f in 007_ScoreboardDatabase/sql/*.sql; do
    psql -h 127.0.0.1 -U scoreboard -d scoreboard -v ON_ERROR_STOP=1 -q -f "$f"
done
echo "setup done"
