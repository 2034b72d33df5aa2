#!/usr/bin/env bash
# Starts and stops MariaDB, the source server of the MySQL converters' tests (Netteam regiszter): its own
# instance from the data folder .run/mariadb (created on first start) on 127.0.0.1:13306, login eiktat /
# eiktat. Does nothing when mariadb-server is not installed. Usage: stubs/mariadb.sh start|stop
set -eo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
run=$root/.run; data=$run/mariadb; port=13306; sock=$data/mysqld.sock; pid=$run/mariadb.pid
alive() { [ -f "$pid" ] && kill -0 "$(cat "$pid")" 2>/dev/null; }

start() {
  [ -x /usr/sbin/mariadbd ] || { echo "mariadb-server is not installed: MariaDB not started" >&2; return 0; }
  mkdir -p "$run"
  # the mysql user must reach the data folder below the repository
  d=$run; while [ "$d" != / ]; do chmod o+x "$d" 2>/dev/null || true; d=$(dirname "$d"); done
  if [ ! -d "$data/mysql" ]; then
    mkdir -p "$data"; chown mysql "$data"; chmod 700 "$data"
    mariadb-install-db --user=mysql --datadir="$data" --skip-test-db >"$run/mariadb-install.log" 2>&1
  fi
  if ! alive; then
    if (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then return 0; fi   # another one serves already
    nohup /usr/sbin/mariadbd --no-defaults --user=mysql --datadir="$data" --bind-address=127.0.0.1 --port=$port \
      --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
      --socket="$sock" --pid-file="$data/mysqld.pid" --log-error="$data/server.log" >/dev/null 2>&1 &
    echo $! >"$pid"
  fi
  for i in $(seq 1 300); do
    if [ -S "$sock" ] && mariadb --no-defaults -S "$sock" -u root -e "select 1" >/dev/null 2>&1; then
      mariadb --no-defaults -S "$sock" -u root -e "CREATE USER IF NOT EXISTS 'eiktat'@'127.0.0.1' IDENTIFIED BY 'eiktat';
        GRANT ALL ON *.* TO 'eiktat'@'127.0.0.1'"
      return 0
    fi
    alive || break
    sleep 0.2
  done
  echo "MariaDB did not start, see $data/server.log" >&2; tail -n 20 "$data/server.log" >&2; return 1
}
stop() {
  if alive; then kill "$(cat "$pid")"; for i in $(seq 1 100); do alive || break; sleep 0.2; done; fi
  rm -f "$pid"
  return 0
}
case "$1" in
  start) start ;;
  stop) stop ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
