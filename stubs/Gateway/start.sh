#!/bin/bash
# Starts the messaging gateway stand-in (gateway.py) on 127.0.0.1:8025 (HTTP) and :2525 (SMTP), restarting it if
# it runs; what it is sent is kept in run/gateway/messages.jsonl. `bash stubs/Gateway/start.sh stop` stops it.
cd "$(dirname "$0")/../.."
RUN=$(pwd)/run
mkdir -p "$RUN/gateway"
command -v python3 >/dev/null || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq python3-minimal >/dev/null; }
[ -f "$RUN/gateway.pid" ] && kill "$(cat "$RUN/gateway.pid")" 2>/dev/null && sleep 0.5
rm -f "$RUN/gateway.pid"
[ "$1" = stop ] && exit 0
GATEWAY_DATA="$RUN/gateway" setsid python3 stubs/Gateway/gateway.py > "$RUN/gateway.log" 2>&1 < /dev/null &
echo $! > "$RUN/gateway.pid"
for i in $(seq 1 20); do
  (exec 3<>/dev/tcp/127.0.0.1/${GATEWAY_HTTP_PORT:-8025}) 2>/dev/null && { echo "gateway stand-in on 127.0.0.1:${GATEWAY_HTTP_PORT:-8025}"; exit 0; }
  sleep 0.25
done
echo "gateway stand-in did not start: $RUN/gateway.log"; cat "$RUN/gateway.log"; exit 1
