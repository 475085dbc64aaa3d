#!/usr/bin/env bash
# PostgreSQL for Landavio Store: db.sh start | stop
# start: installs Debian's postgresql if missing, starts the cluster on 127.0.0.1:5432, (re)creates the role
# and database "scalemanager" (password "scalemanager", as App.config db.connectionString names them) and
# loads db/schema.sql (generated from the NHibernate mappings of 039) and db/seed.sql. Each start resets the
# database to schema + seed.
set -eu
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
DB=scalemanager
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else sudo -u postgres "$@"; fi; }
case "${1:-start}" in
  start)
    if ! command -v pg_ctlcluster >/dev/null 2>&1; then
      apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql
    fi
    VER="$(ls /etc/postgresql | sort -n | tail -1)"
    [ -d "/etc/postgresql/$VER/main" ] || pg_createcluster "$VER" main
    pg_ctlcluster "$VER" main status >/dev/null 2>&1 || pg_ctlcluster "$VER" main start
    for i in $(seq 30); do as_pg pg_isready -q -h 127.0.0.1 -p 5432 && break; sleep 1; done
    as_pg env PGOPTIONS="-c client_min_messages=warning" psql -q -v ON_ERROR_STOP=1 -d postgres >/dev/null <<SQL
SELECT pg_terminate_backend(pid) FROM pg_stat_activity WHERE (datname = '$DB' OR usename = '$DB') AND pid <> pg_backend_pid();
DROP DATABASE IF EXISTS $DB;
SELECT format('DROP DATABASE %I', datname) FROM pg_database d JOIN pg_roles r ON r.oid = d.datdba WHERE r.rolname = '$DB' \\gexec
DROP ROLE IF EXISTS $DB;
CREATE ROLE $DB LOGIN PASSWORD '$DB';
CREATE DATABASE $DB OWNER $DB ENCODING 'UTF8' TEMPLATE template0;
SQL
    PGPASSWORD=$DB psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p 5432 -U $DB -d $DB -f "$ROOT/db/schema.sql" -f "$ROOT/db/seed.sql" >/dev/null
    echo "PostgreSQL ready: Server=127.0.0.1;Port=5432;Database=$DB;User ID=$DB;Password=$DB"
    ;;
  stop)
    for v in $(ls /etc/postgresql 2>/dev/null); do pg_ctlcluster "$v" main stop 2>/dev/null || true; done
    ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
