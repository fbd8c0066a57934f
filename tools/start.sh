#!/bin/bash
# Starts TimeWork on this machine: the SQL Server stand-in, fastcgi-mono-server4 serving 001_TimeWork/src,
# and nginx in front of it on http://$HOST:$PORT/ (127.0.0.1:8080 by default). Runtime files go to run/.
# `bash tools/start.sh stop` stops fastcgi-mono-server4 and nginx.
set -e
cd "$(dirname "$0")/.."
ROOT=$(pwd)
RUN=$ROOT/run
HOST=${HOST:-127.0.0.1}
PORT=${PORT:-8080}
FCGI=${FCGI_PORT:-9008}

stop() {
  [ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null || true
  [ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true
  rm -f "$RUN/nginx.pid" "$RUN/fastcgi.pid"
  sleep 1
}
if [ "$1" = stop ]; then stop; exit 0; fi

need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v fastcgi-mono-server4 >/dev/null || need="$need mono-fastcgi-server4"
[ -x /usr/sbin/nginx ] || need="$need nginx-light"
[ -x /usr/sbin/mariadbd ] || need="$need mariadb-server"
if [ -n "$need" ]; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq
  apt-get install -y -qq $need >/dev/null
fi

bash stubs/SqlServer/start.sh
bash stubs/PalizClock/start.sh
bash stubs/Gateway/start.sh
(cd 001_TimeWork && dotnet build -nologo -v:q -clp:NoSummary)

stop
mkdir -p "$RUN/tmp"
sed -e "s|@RUN@|$RUN|g" -e "s|@ROOT@|$ROOT|g" -e "s|@HOST@|$HOST|g" -e "s|@PORT@|$PORT|g" -e "s|@FCGI@|$FCGI|g" \
  tools/nginx.conf > "$RUN/nginx.conf"
export MONO_IOMAP=all
setsid fastcgi-mono-server4 /applications=/:"$ROOT/001_TimeWork/src" /socket=tcp:127.0.0.1:$FCGI \
  /loglevels=Standard /logfile="$RUN/fastcgi.log" >"$RUN/fastcgi.out" 2>&1 < /dev/null &
echo $! > "$RUN/fastcgi.pid"
/usr/sbin/nginx -c "$RUN/nginx.conf" -p "$RUN" -g "error_log $RUN/nginx-error.log;"

# The first request compiles the views and runs Global.Application_Start.
for i in $(seq 1 60); do
  code=$(curl -s -o /dev/null -w '%{http_code}' "http://$HOST:$PORT/main.aspx" || true)
  if [ "$code" = 200 ]; then echo "TimeWork: http://$HOST:$PORT/main.aspx"; exit 0; fi
  sleep 1
done
echo "TimeWork did not answer on http://$HOST:$PORT/main.aspx (last status $code); see $RUN/" >&2
exit 1
