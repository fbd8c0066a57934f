# Builds and starts the Paliz clock stand-in (stubs/PalizClock) on 127.0.0.1:$PALIZ_PORT (5005), unless it runs.
set -e
top="$(cd "$(dirname "$0")/../.." && pwd)"
run="$top/run"; mkdir -p "$run"
port="${PALIZ_PORT:-5005}"
out="$run/palizclock"
dotnet build "$top/stubs/PalizClock/PalizClock.csproj" -nologo -v:q -clp:NoSummary -o "$out" >"$run/palizclock-build.log" \
  || { cat "$run/palizclock-build.log"; exit 1; }
pidf="$run/palizclock.pid"
if [ -f "$pidf" ] && kill -0 "$(cat "$pidf")" 2>/dev/null && [ "$(cat "$run/palizclock.built")" = "$(stat -c %Y "$out/PalizClock.dll")" ]; then
  :
else
  [ -f "$pidf" ] && kill "$(cat "$pidf")" 2>/dev/null && sleep 0.5 || true
  setsid dotnet "$out/PalizClock.dll" "$port" </dev/null >"$run/palizclock.log" 2>&1 &
  echo $! >"$pidf"; stat -c %Y "$out/PalizClock.dll" >"$run/palizclock.built"
fi
for i in $(seq 40); do (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.25; done
echo "Paliz clock stand-in on 127.0.0.1:$port"
