#!/usr/bin/env bash
# Starts or stops the store task service (053, "JStar Store Task Service") under Mono; the scale stand-in
# (stubs/ScaleDevice, "MTAutoMonitor") runs inside it. The broker and PostgreSQL must be up.
# Usage: scripts/taskservice.sh start|stop
set -u
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
EXE="$ROOT/053_LandavioStoreTaskService/bin/Debug/Landavio.Store.TaskService.exe"
DATA="${TASKSERVICE_DATA:-/var/tmp/landavio-taskservice}"
PIDFILE="$DATA/taskservice.pid"

running() { [ -f "$PIDFILE" ] && kill -0 "$(cat "$PIDFILE")" 2>/dev/null; }

case "${1:-start}" in
  start)
    if running; then echo "task service: already running (pid $(cat "$PIDFILE"))"; exit 0; fi
    mkdir -p "$DATA"
    cd "$(dirname "$EXE")"
    MONO_IOMAP=all nohup mono "$EXE" >"$DATA/taskservice.log" 2>&1 &
    echo $! > "$PIDFILE"
    # Ready once its start has run (its broker listeners subscribed): the service stand-in prints "<name>: running".
    for _ in $(seq 1 120); do
      grep -q ": running$" "$DATA/taskservice.log" 2>/dev/null && break
      running || break
      sleep 0.5
    done
    if running; then echo "task service: running (pid $(cat "$PIDFILE")), log $DATA/taskservice.log"; else tail -n 20 "$DATA/taskservice.log" >&2; exit 1; fi
    ;;
  stop)
    if running; then
      kill "$(cat "$PIDFILE")"
      for _ in $(seq 1 20); do running || break; sleep 0.5; done
      running && kill -9 "$(cat "$PIDFILE")"
    fi
    rm -f "$PIDFILE"
    echo "task service: stopped"
    ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
