#!/bin/bash
# Stand-in for SQL Server: starts MariaDB (sql_mode=MSSQL, utf8mb4) and the TDS stand-in in stubs/SqlServer,
# then loads 001_TimeWork/db/*.sql into the database `timework` through the stand-in. Idempotent.
# Env: SQLSERVER_PORT (1433), TW_DB (timework), TW_DB_USER / TW_DB_PASSWORD (timework / timework).
set -e
top="$(cd "$(dirname "$0")/../.." && pwd)"
run="$top/run"; mkdir -p "$run"
port="${SQLSERVER_PORT:-1433}"; db="${TW_DB:-timework}"
user="${TW_DB_USER:-timework}"; pass="${TW_DB_PASSWORD:-timework}"
sock="$run/mariadb.sock"

if ! command -v mariadbd >/dev/null; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
opts=(--datadir="$run/mariadb" --socket="$sock" --skip-networking --user=root --lower-case-table-names=1
      --sql-mode=MSSQL --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci
      --pid-file="$run/mariadb.pid" --log-error="$run/mariadb.log" --skip-log-bin --innodb-buffer-pool-size=256M)
if [ ! -d "$run/mariadb/mysql" ]; then
  mariadb-install-db --datadir="$run/mariadb" --user=root --lower-case-table-names=1 --skip-test-db >"$run/install.log" 2>&1
fi
if ! mariadb --socket="$sock" -uroot -e 'select 1' >/dev/null 2>&1; then
  setsid mariadbd --no-defaults "${opts[@]}" </dev/null >/dev/null 2>&1 &
  for i in $(seq 60); do mariadb --socket="$sock" -uroot -e 'select 1' >/dev/null 2>&1 && break; sleep 0.5; done
fi
mariadb --socket="$sock" -uroot -e "CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$pass';
  GRANT ALL ON *.* TO '$user'@'localhost'; FLUSH PRIVILEGES;"

out="$run/sqlserver"
dotnet build "$top/stubs/SqlServer/SqlServer.csproj" -nologo -v:q -clp:NoSummary -o "$out" >"$run/sqlserver-build.log" \
  || { cat "$run/sqlserver-build.log"; exit 1; }
pidf="$run/sqlserver.pid"
if [ -f "$pidf" ] && kill -0 "$(cat "$pidf")" 2>/dev/null && [ "$(cat "$run/sqlserver.built")" = "$(stat -c %Y "$out/SqlServer.dll")" ]; then
  :
else
  [ -f "$pidf" ] && kill "$(cat "$pidf")" 2>/dev/null && sleep 0.5 || true
  setsid dotnet "$out/SqlServer.dll" serve "$port" "$sock" </dev/null >"$run/sqlserver.log" 2>&1 &
  echo $! >"$pidf"; stat -c %Y "$out/SqlServer.dll" >"$run/sqlserver.built"
fi
for i in $(seq 60); do (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.5; done
(exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null || { echo "stand-in did not start: $run/sqlserver.log"; cat "$run/sqlserver.log"; exit 1; }

# Schema and seed: every db/*.sql in name order, GO-separated batches, into a fresh database.
dotnet "$out/SqlServer.dll" load "$sock" "$db" "$user" "$pass" $(ls "$top"/001_TimeWork/db/*.sql 2>/dev/null | sort)
echo "SQL Server stand-in on 127.0.0.1:$port, database $db (login $user)"
