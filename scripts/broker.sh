#!/usr/bin/env bash
# Starts or stops the ActiveMQ broker (Debian's activemq) with config/activemq/activemq.xml: STOMP on 127.0.0.1:61613.
# Usage: scripts/broker.sh start|stop
set -u
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
HOME_DIR=/usr/share/activemq
DATA="${ACTIVEMQ_DATA:-/var/tmp/landavio-activemq}"
PIDFILE="$DATA/activemq.pid"
PORT=61613

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; }

running() { [ -f "$PIDFILE" ] && kill -0 "$(cat "$PIDFILE")" 2>/dev/null; }

start() {
  if [ ! -f "$HOME_DIR/bin/activemq.jar" ]; then
    export DEBIAN_FRONTEND=noninteractive
    apt-get install -y activemq >/dev/null || { apt-get update >/dev/null && apt-get install -y activemq >/dev/null; } || exit 1
  fi
  if port_open; then echo "broker: already listening on 127.0.0.1:$PORT"; return 0; fi
  mkdir -p "$DATA"
  # Debian's init script runs the broker as its own user through a service manager; start the java process directly.
  cd "$DATA"
  nohup java -Xms64M -Xmx512M \
    --add-opens java.base/java.lang=ALL-UNNAMED --add-opens java.base/java.util=ALL-UNNAMED \
    --add-opens java.base/java.net=ALL-UNNAMED --add-opens java.base/java.security=ALL-UNNAMED \
    -Dactivemq.home="$HOME_DIR" -Dactivemq.base="$DATA" -Dactivemq.conf="$ROOT/config/activemq" -Dactivemq.data="$DATA" \
    -jar "$HOME_DIR/bin/activemq.jar" start "xbean:file:$ROOT/config/activemq/activemq.xml" >"$DATA/console.log" 2>&1 &
  echo $! > "$PIDFILE"
  for _ in $(seq 1 120); do
    if port_open; then echo "broker: listening on 127.0.0.1:$PORT (pid $(cat "$PIDFILE"))"; return 0; fi
    running || break
    sleep 0.5
  done
  echo "broker: did not start, see $DATA/console.log" >&2
  tail -n 20 "$DATA/console.log" >&2
  return 1
}

stop() {
  if running; then
    kill "$(cat "$PIDFILE")"
    for _ in $(seq 1 40); do running || break; sleep 0.5; done
    running && kill -9 "$(cat "$PIDFILE")"
  fi
  rm -f "$PIDFILE"
  echo "broker: stopped"
}

case "${1:-start}" in
  start) start ;;
  stop) stop ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
