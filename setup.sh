#!/usr/bin/env bash
# Installs what the project needs when it is missing, starts PostgreSQL, and creates the
# project's user and database with the schema when they are missing.
set -e
cd "$(dirname "$0")"
packages="mono-complete mono-fastcgi-server4 nginx postgresql curl"
dpkg -s $packages >/dev/null 2>&1 || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $packages; }
if ! pg_isready -q; then
    # A server killed without a shutdown leaves its lock files; their PID may since be another program's, or a dead one not yet reaped.
    for lock in /var/lib/postgresql/15/main/postmaster.pid /var/run/postgresql/.s.PGSQL.5432.lock; do
        [ -f $lock ] && ! grep -qs '(postgres) [^Z]' /proc/$(head -1 $lock)/stat && rm -f $lock
    done
    pg_ctlcluster 15 main start || true  # exits 2 when a server is already starting
fi
for i in $(seq 60); do pg_isready -q && break; sleep 1; done
if [ -z "$(runuser -u postgres -- psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'fenvalix'")" ]; then
    runuser -u postgres -- psql -c "CREATE ROLE fenvalix LOGIN PASSWORD 'fenvalix'" -c "CREATE DATABASE fenvalix OWNER fenvalix"
fi
export PGPASSWORD=fenvalix
if [ -z "$(psql -h 127.0.0.1 -U fenvalix -tAc "SELECT 1 FROM pg_namespace WHERE nspname = 'dbo'" fenvalix)" ]; then
    psql -h 127.0.0.1 -U fenvalix -v ON_ERROR_STOP=1 -f Fenvalix.LanveRa.Core.Domain/schema.sql fenvalix
fi
