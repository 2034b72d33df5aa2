#!/usr/bin/env bash
# Starts and stops the stand-in for the e-iktat e-mail web service (stubs/EmailService, SOAP on 127.0.0.1,
# port and mail folder in stubs/EmailService/emailservice.json). Usage: stubs/mail.sh start|stop
set -eo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
run=$root/.run; pid=$run/mail.pid
conf=$root/stubs/EmailService/emailservice.json
dll=$root/stubs/EmailService/bin/Debug/EmailServiceStandIn.dll
port=$(grep -o '"Port": *[0-9]*' "$conf" | grep -o '[0-9]*$')
alive() { [ -f "$pid" ] && kill -0 "$(cat "$pid")" 2>/dev/null; }

start() {
  mkdir -p "$run"
  # a stand-in older than its build is restarted
  if alive && [ "$dll" -nt "$pid" ]; then stop; fi
  if ! alive; then
    if (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then return 0; fi   # another one serves already
    [ -f "$dll" ] || dotnet build "$root/stubs/EmailService/EmailServiceStandIn.csproj" -nologo -v q -clp:ErrorsOnly
    nohup dotnet "$dll" "$conf" >>"$run/mail.log" 2>&1 &
    echo $! >"$pid"
  fi
  for i in $(seq 1 300); do
    (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && return 0
    alive || break
    sleep 0.2
  done
  echo "e-mail service stand-in did not start, see $run/mail.log" >&2; tail -n 20 "$run/mail.log" >&2; return 1
}
stop() {
  if alive; then kill "$(cat "$pid")"; sleep 0.5; fi
  rm -f "$pid"
}
case "$1" in
  start) start ;;
  stop) stop ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
