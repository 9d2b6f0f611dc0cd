#!/usr/bin/env bash
# Builds everything and runs all tests under Mono (the database stand-in must be started:
# bash stubs/start-db.sh). Prints the counts as "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
# The print spooler's lp stand-in, which the shipping labels are printed through.
export PATH="$PWD/stubs/PrintSpooler:$PATH"
# Under Mono each open service keeps two pool threads waiting for its requests, and the pool grows
# by a few threads a second from its minimum (this many a CPU): calls would wait up to a minute.
export MONO_THREADS_PER_CPU=100
dotnet build CyleDor.slnx -nologo -v q
# The console runner, with its config telling Mono to keep running when one of its WCF listener
# threads throws while a test's hosts are aborted.
runner=tests/CyleDor.Tests/bin/runner
mkdir -p $runner
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/*.dll "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe $runner/
sed 's#<runtime>#<runtime><legacyUnhandledExceptionPolicy enabled="1" />#' "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe.config > $runner/xunit.console.exe.config
rm -f tests/CyleDor.Tests/bin/results.xml
set +e
mono $runner/xunit.console.exe tests/CyleDor.Tests/bin/Debug/CyleDor.Tests.dll -noshadow -xml tests/CyleDor.Tests/bin/results.xml "$@"
rc=$?
set -e
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse("tests/CyleDor.Tests/bin/results.xml").getroot().find("assembly")
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit $rc
