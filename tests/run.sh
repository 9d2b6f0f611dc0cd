#!/usr/bin/env bash
# Builds everything and runs all tests under Mono (the database stand-in must be started:
# bash stubs/start-db.sh). Prints the counts as "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build CyleDor.slnx -nologo -v q
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472" -name xunit.console.exe)"
set +e
mono "$runner" tests/CyleDor.Tests/bin/Debug/CyleDor.Tests.dll -noshadow -xml tests/CyleDor.Tests/bin/results.xml "$@"
rc=$?
set -e
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse("tests/CyleDor.Tests/bin/results.xml").getroot().find("assembly")
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit $rc
