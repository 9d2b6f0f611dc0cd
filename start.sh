#!/usr/bin/env bash
# Starts the stand-ins (database, outside servers, SMS gateway, carrier label service; the print
# spooler's lp on PATH) and the services; the host runs until stopped.
set -euo pipefail
cd "$(dirname "$0")"
# Under Mono each open service keeps two pool threads waiting for its requests, and the pool grows
# by a few threads a second from its minimum (this many a CPU): first calls would wait up to a minute.
export MONO_IOMAP=all PATH="$PWD/stubs/PrintSpooler:$PATH" MONO_THREADS_PER_CPU=100
bash stubs/start-db.sh
dotnet build CyleDor.slnx -nologo -v q
mono stubs/OutsideServers/bin/Debug/OutsideServers.exe &
mono stubs/SmsGateway/bin/Debug/SmsGateway.exe &
mono stubs/LabelService/bin/Debug/LabelService.exe &
exec mono CyleDor/Host/bin/Debug/CyleDor.Host.exe
