#!/usr/bin/env bash
# Starts the stand-ins (database, outside servers, SMS gateway, carrier label service; the print
# spooler's lp on PATH) and the services; the host runs until stopped.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all PATH="$PWD/stubs/PrintSpooler:$PATH"
bash stubs/start-db.sh
dotnet build CyleDor.slnx -nologo -v q
mono stubs/OutsideServers/bin/Debug/OutsideServers.exe &
mono stubs/SmsGateway/bin/Debug/SmsGateway.exe &
mono stubs/LabelService/bin/Debug/LabelService.exe &
exec mono CyleDor/Host/bin/Debug/CyleDor.Host.exe
