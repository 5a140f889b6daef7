#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono in a virtual display, from the
# test output folder (DBclass reads DBConfig.xml and temp.xml beside the program).
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/tests/Tests.csproj" -nologo -v q
cd "$root/tests/bin/Debug/net48"
export LC_ALL=zh_CN.GBK MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe Tests.dll -noshadow -parallel none
