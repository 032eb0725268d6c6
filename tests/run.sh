#!/usr/bin/env bash
# Builds the program and its tests, starts the stand-ins they need (the CleanerDB server, a
# display, the device wizards on PATH) and runs every test under Mono with HOME and TMPDIR in a
# scratch folder, since the cleaners delete real files.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/SysNet.Tests -c Release -nologo -v q -clp:ErrorsOnly
scratch=$(mktemp -d)
mkdir -p "$scratch/home" "$scratch/tmp"
python3 stubs/sqlserver/tds_server.py --port 14330 > "$scratch/sqlserver.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null; rm -rf "$scratch"' EXIT
until python3 -c 'import socket; socket.create_connection(("127.0.0.1", 14330), 1)' 2>/dev/null; do sleep 0.2; done
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
status=0
env -u XDG_DATA_HOME -u XDG_CONFIG_HOME HOME="$scratch/home" PATH="$PWD/stubs/bin:$PATH" \
    xvfb-run -a -s "-screen 0 1600x900x24" env TMPDIR="$scratch/tmp" mono "$runner" tests/SysNet.Tests/bin/Release/net48/SysNet.Tests.dll \
    -noshadow -parallel none -xml "$scratch/results.xml" "$@" || status=$?
python3 -c 'import sys, xml.etree.ElementTree as t; a = t.parse(sys.argv[1]).find("assembly"); print("%s passed, %s failed, %s skipped" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors")), a.get("skipped")))' "$scratch/results.xml" || true
exit $status
