#!/usr/bin/env bash
# Builds every part and runs all tests; the last line is 'N passed, N failed'.
set -eo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build eiktat.sln -nologo -v q -clp:ErrorsOnly
[ -x stubs/db.sh ] && stubs/db.sh start
# the tests run in the hu-HU culture, as the programs do (see run.sh)
if ! locale -a 2>/dev/null | grep -qix hu_HU.utf8; then
  [ -d .run/locale/hu_HU.UTF-8 ] || { mkdir -p .run/locale; localedef -i hu_HU -f UTF-8 .run/locale/hu_HU.UTF-8 2>/dev/null || true; }
  export LOCPATH=$PWD/.run/locale
fi
export LANG=hu_HU.UTF-8 LC_ALL=hu_HU.UTF-8 2>/dev/null   # bash itself does not read LOCPATH
runner=$(ls -d ~/.nuget/packages/nunit.consolerunner/*/tools | tail -n 1)
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner/nunit3-console.exe" tests/bin/eiktat.Tests.dll \
  --noheader --timeout=120000 --result=tests/bin/TestResult.xml > tests/bin/nunit.log 2>&1
rc=$?
set -e
grep -E '^\s*(Failed|Error|Test Count|  [0-9]+\))' -A3 tests/bin/nunit.log | head -200 || true
line=$(grep -m1 'Test Count:' tests/bin/nunit.log || true)
[ -n "$line" ] || { cat tests/bin/nunit.log; echo "0 passed, 1 failed"; exit 1; }
passed=$(sed -E 's/.*Passed: ([0-9]+).*/\1/' <<<"$line")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line")
echo "$passed passed, $failed failed"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ]
