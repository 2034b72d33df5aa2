#!/usr/bin/env bash
# Starts and stops the database of e-iktat: PostgreSQL from the data folder .run/pg (created on first start)
# and the SQL Server stand-in (stubs/SqlServer) in front of it. Usage: stubs/db.sh start|stop
set -eo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
run=$root/.run; pgdata=$run/pg; pgport=54329
conf=$root/stubs/SqlServer/standin.json
dll=$root/stubs/SqlServer/bin/Debug/SqlServerStandIn.dll
tdsport=$(grep -o '"Port": *[0-9]*' "$conf" | grep -o '[0-9]*$')
bin=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -n 1)
[ -x "$bin/pg_ctl" ] || bin=$(dirname "$(command -v pg_ctl)")
pg() { runuser -u postgres -- "$bin/$@"; }
alive() { [ -f "$1" ] && kill -0 "$(cat "$1")" 2>/dev/null; }

start() {
  mkdir -p "$run"
  "$root/stubs/mail.sh" start   # the e-mail web service stand-in
  "$root/stubs/mariadb.sh" start   # MariaDB for the MySQL converters' tests, when installed
  # the postgres user must reach the data folder below the repository
  d=$run; while [ "$d" != / ]; do chmod o+x "$d" 2>/dev/null || true; d=$(dirname "$d"); done
  if [ ! -f "$pgdata/PG_VERSION" ]; then
    mkdir -p "$pgdata"; chown postgres "$pgdata"; chmod 700 "$pgdata"
    pg initdb -D "$pgdata" -U postgres --auth=trust -E UTF8 --locale=C.UTF-8 >"$run/initdb.log"
  fi
  if ! pg pg_ctl -D "$pgdata" status >/dev/null 2>&1; then
    pg pg_ctl -D "$pgdata" -l "$pgdata/server.log" -w -o "-c listen_addresses=127.0.0.1 -p $pgport -c unix_socket_directories=''" start >/dev/null
  fi
  # a stand-in older than its build is restarted
  if alive "$run/standin.pid" && [ "$dll" -nt "$run/standin.pid" ]; then stop_standin; fi
  if ! alive "$run/standin.pid"; then
    [ -f "$dll" ] || dotnet build "$root/stubs/SqlServer/SqlServerStandIn.csproj" -nologo -v q -clp:ErrorsOnly
    nohup dotnet "$dll" "$conf" >>"$run/standin.log" 2>&1 &
    echo $! >"$run/standin.pid"
  fi
  for i in $(seq 1 600); do
    (exec 3<>/dev/tcp/127.0.0.1/$tdsport) 2>/dev/null && return 0
    alive "$run/standin.pid" || break
    sleep 0.2
  done
  echo "SQL Server stand-in did not start, see $run/standin.log" >&2; tail -n 20 "$run/standin.log" >&2; return 1
}
stop_standin() {
  if alive "$run/standin.pid"; then kill "$(cat "$run/standin.pid")"; sleep 0.5; fi
  rm -f "$run/standin.pid"
}
stop() {
  "$root/stubs/mail.sh" stop
  "$root/stubs/mariadb.sh" stop
  stop_standin
  [ -f "$pgdata/PG_VERSION" ] && pg pg_ctl -D "$pgdata" status >/dev/null 2>&1 && pg pg_ctl -D "$pgdata" -m fast -w stop >/dev/null
  return 0
}
case "$1" in
  start) start ;;
  stop) stop ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
