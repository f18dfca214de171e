#!/usr/bin/env bash
# Starts the local PostgreSQL that stands in for SQL Server (installing it where it is missing),
# creates the roadrunner role and the RoadrunnerCentral database where they are missing, and loads
# src/Data/RoadrunnerCentral.sql. Run as root.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v pg_ctlcluster >/dev/null; then
    apt-get update && apt-get install -y postgresql
fi
version=$(ls /etc/postgresql | sort -n | tail -n 1)
# Ask the server itself: a pid file can outlive it, or it can be stopping while this starts.
for attempt in $(seq 30); do
    pg_isready -q && break
    pg_ctlcluster "$version" main start || sleep 1
done
as_postgres() { runuser -u postgres -- "$@"; }
as_postgres psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'roadrunner'" | grep -q 1 ||
    as_postgres psql -c "CREATE ROLE roadrunner LOGIN PASSWORD 'roadrunner'"
as_postgres psql -tAc "SELECT 1 FROM pg_database WHERE datname = 'RoadrunnerCentral'" | grep -q 1 ||
    as_postgres createdb -O roadrunner RoadrunnerCentral
PGPASSWORD=roadrunner PGOPTIONS="-c client_min_messages=warning" psql -q -v ON_ERROR_STOP=1 -h localhost -U roadrunner -d RoadrunnerCentral -f src/Data/RoadrunnerCentral.sql
