#!/usr/bin/env bash
# Installs what the project needs when it is missing, starts PostgreSQL, and creates the
# project's user and database with the schema when they are missing.
set -e
cd "$(dirname "$0")"
packages="mono-complete mono-fastcgi-server4 nginx postgresql curl"
dpkg -s $packages >/dev/null 2>&1 || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $packages; }
pg_ctlcluster 15 main status >/dev/null || pg_ctlcluster 15 main start
if [ -z "$(runuser -u postgres -- psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'fenvalix'")" ]; then
    runuser -u postgres -- psql -c "CREATE ROLE fenvalix LOGIN PASSWORD 'fenvalix'" -c "CREATE DATABASE fenvalix OWNER fenvalix"
fi
export PGPASSWORD=fenvalix
if [ -z "$(psql -h 127.0.0.1 -U fenvalix -tAc "SELECT 1 FROM pg_namespace WHERE nspname = 'dbo'" fenvalix)" ]; then
    psql -h 127.0.0.1 -U fenvalix -v ON_ERROR_STOP=1 -f 002_FenvalixLanveRaCoreDomain/schema.sql fenvalix
fi
