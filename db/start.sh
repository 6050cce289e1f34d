#!/usr/bin/env bash
# Starts Debian's PostgreSQL (cluster 15/main) and makes the role projeh and, when it is missing,
# the database projeh from db/schema.sql. An existing database keeps its data.
set -euo pipefail
cd "$(dirname "$0")"
as_postgres() { runuser -u postgres -- "$@"; }
# With no server answering, a pid file left behind (a machine restored from a snapshot) is stale,
# even where its number now names a live process of another program.
pg_isready -q || { rm -f /var/lib/postgresql/15/main/postmaster.pid; pg_ctlcluster 15 main start; }
as_postgres psql -qtAc "SELECT 1 FROM pg_roles WHERE rolname = 'projeh'" | grep -q 1 ||
    as_postgres psql -qc "CREATE ROLE projeh LOGIN CREATEDB PASSWORD 'projeh'"
if ! as_postgres psql -qtAc "SELECT 1 FROM pg_database WHERE datname = 'projeh'" | grep -q 1; then
    as_postgres createdb -O projeh projeh
    PGPASSWORD=projeh psql -q -h localhost -U projeh -d projeh -v ON_ERROR_STOP=1 -f schema.sql
fi
