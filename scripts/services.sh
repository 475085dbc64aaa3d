#!/usr/bin/env bash
# Starts (or stops) the services the programs and tests need: PostgreSQL (scripts/db.sh) and ActiveMQ (scripts/broker.sh).
set -u
cd "$(dirname "$0")"
for s in db.sh broker.sh; do
  [ -f "$s" ] && { bash "$s" "${1:-start}" || exit 1; }
done
exit 0
