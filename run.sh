#!/usr/bin/env bash
# Starts a program of e-iktat from out/ (the database stand-in first; under Xvfb when there is no display).
# Usage: ./run.sh e-iktat | EIUpdate | export | TwainGui [arguments]
set -e
root=$(cd "$(dirname "$0")" && pwd)
case "$1" in
  e-iktat) exe=out/e-iktat.exe ;;
  EIUpdate) exe=out/EIUpdate/EIUpdate.exe ;;
  export) exe=out/IktatMigralo.CSVMigrator.Console.exe ;;
  TwainGui) exe=out/TwainGui.exe ;;
  *) echo "usage: $0 e-iktat|EIUpdate|export|TwainGui [arguments]" >&2; exit 2 ;;
esac
prog=$1; shift
[ -f "$root/$exe" ] || dotnet build "$root/eiktat.sln" -nologo -v q -clp:ErrorsOnly
"$root/stubs/db.sh" start
export MONO_IOMAP=all
# As on the programs' Hungarian Windows host: the hu-HU culture (Mono takes it from LC_ALL/LANG; the C library's
# locale, for UTF-8 text, is made below .run where the system has none) and the install folder as working folder.
if ! locale -a 2>/dev/null | grep -qix hu_HU.utf8; then
  [ -d "$root/.run/locale/hu_HU.UTF-8" ] || { mkdir -p "$root/.run/locale"; localedef -i hu_HU -f UTF-8 "$root/.run/locale/hu_HU.UTF-8" 2>/dev/null || true; }
  export LOCPATH=$root/.run/locale
fi
export LANG=hu_HU.UTF-8 LC_ALL=hu_HU.UTF-8 2>/dev/null   # bash itself does not read LOCPATH
cd "$root/out"
if [ -z "$DISPLAY" ] && [ "$prog" != export ]; then exec xvfb-run -a mono "$root/$exe" "$@"; fi
exec mono "$root/$exe" "$@"
