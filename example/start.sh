#!/usr/bin/env bash
# Starts the web API replacement on this machine and the app on the host launcher (typed lines are the user's touches).
# The first argument may be a quataza:// link that opens the app; the phone's language is LANG's.
set -euo pipefail
cd "$(dirname "$0")/.."
export QUATAZA_SERVER="${QUATAZA_SERVER:-http://127.0.0.1:5080}"
dotnet build stubs/Quataza.Server/Quataza.Server.csproj -nologo -v q >&2
dotnet build example/Quataza.Launcher.csproj -nologo -v q >&2
dotnet stubs/Quataza.Server/bin/Debug/net10.0/Quataza.Server.dll --urls "$QUATAZA_SERVER" >/dev/null &
server=$!
trap 'kill $server' EXIT
port="${QUATAZA_SERVER##*:}"
until (exec 3<>"/dev/tcp/127.0.0.1/${port%%/*}") 2>/dev/null; do sleep 0.2; done
dotnet example/bin/Debug/net10.0/Quataza.Launcher.dll "$@"
