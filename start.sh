#!/usr/bin/env bash
# Builds SysNet Cleaner and starts it under Mono with the stand-ins it needs here: the CleanerDB
# server (stubs/sqlserver, its data kept in CLEANERDB_FILE) and Windows' device wizards
# (stubs/bin). Needs a display: DISPLAY set, or run it through xvfb-run.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build SolsaRen -c Release -nologo -v q -clp:ErrorsOnly
data="${CLEANERDB_FILE:-$HOME/.local/share/SysNetCleaner/CleanerDB.sqlite}"
mkdir -p "$(dirname "$data")"
python3 stubs/sqlserver/tds_server.py --port 14330 --db "$data" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
PATH="$PWD/stubs/bin:$PATH" mono SolsaRen/bin/Release/net48/SolsaRen.exe
