#!/usr/bin/env bash
# Builds the program, its tests and the SQL Server stand-in; makes the database anew from
# src/schema.sql and src/sample.sql, and the empty ErpServer catalog that DBclass(true) opens;
# starts the stand-in; runs the tests under Mono in a virtual display from the test output folder
# (DBclass reads DBConfig.xml and temp.xml beside the program); then ends the stand-in.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/stubs/SqlServer/SqlServer.csproj" -nologo -v q
dotnet build "$root/tests/Tests.csproj" -nologo -v q

server="$root/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll"
dotnet "$server" create PrintSystem "$root/src/schema.sql" "$root/src/sample.sql"
dotnet "$server" create ErpServer
log=$(mktemp)
dotnet "$server" >"$log" 2>&1 &
pid=$!
trap 'kill $pid 2>/dev/null' EXIT
for i in $(seq 100); do
    grep -q listening "$log" && break
    kill -0 $pid 2>/dev/null || { cat "$log"; exit 1; }
    sleep 0.2
done

cd "$root/tests/bin/Debug/net48"
export LC_ALL=zh_CN.GBK MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe Tests.dll -noshadow -parallel none
