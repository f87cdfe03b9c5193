#!/usr/bin/env bash
# Starts the stand-in MAPP service on a loopback port, then the phone host against it.
# Type the host's commands on standard input (see README.md).
set -euo pipefail
cd "$(dirname "$0")"
PORT="${MAPP_PORT:-5080}"
dotnet build MarathonApp.sln -v q -nologo >&2
dotnet stubs/MappServer/bin/Debug/net10.0/MappServer.dll --urls "http://127.0.0.1:$PORT" >/dev/null &
SERVER=$!
trap 'kill $SERVER' EXIT
until (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; do sleep 0.2; done
MAPP_SERVICE_URL="http://127.0.0.1:$PORT" dotnet stubs/PhoneHost/bin/Debug/net10.0/PhoneHost.dll
