#!/usr/bin/env bash
# Starts the stand-ins (database, outside servers) and the services; the host runs until stopped.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
bash stubs/start-db.sh
dotnet build CyleDor.slnx -nologo -v q
mono stubs/OutsideServers/bin/Debug/OutsideServers.exe &
mono stubs/SmsGateway/bin/Debug/SmsGateway.exe &
exec mono 006_CyleDor/Host/bin/Debug/CyleDor.Host.exe
