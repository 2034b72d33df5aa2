#!/usr/bin/env bash
# Starts a program of e-iktat from out/ (the database stand-in first; under Xvfb when there is no display).
# Usage: ./run.sh e-iktat | EIUpdate | export [arguments]
set -e
root=$(cd "$(dirname "$0")" && pwd)
case "$1" in
  e-iktat) exe=out/e-iktat.exe ;;
  EIUpdate) exe=out/EIUpdate/EIUpdate.exe ;;
  export) exe=out/IktatMigralo.CSVMigrator.Console.exe ;;
  TwainGui) exe=out/TwainGui.exe ;;
  *) echo "usage: $0 e-iktat|EIUpdate|export [arguments]" >&2; exit 2 ;;
esac
prog=$1; shift
[ -f "$root/$exe" ] || dotnet build "$root/eiktat.sln" -nologo -v q -clp:ErrorsOnly
"$root/stubs/db.sh" start
export MONO_IOMAP=all
if [ -z "$DISPLAY" ] && [ "$prog" != export ]; then exec xvfb-run -a mono "$root/$exe" "$@"; fi
exec mono "$root/$exe" "$@"
