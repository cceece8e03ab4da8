#!/bin/bash
# Builds the program and its tests, prepares the database server (db/setup.sh) and runs the tests
# under Mono inside Xvfb. Extra arguments go to the xunit console runner (e.g. -method Name).
set -e
cd "$(dirname "$0")"
db/setup.sh
dotnet build tests/IMAS2009.Tests.csproj
out=build/bin/IMAS2009.Tests/Debug
# The regional formats Program.Main sets (dd/MM/yyyy, "," decimals, "." thousands): Mono takes them from LANG.
# it_IT writes times as 15:30:00, which PostgreSQL reads; vi_VN adds SA/CH, which it does not.
LANG=it_IT.UTF-8 MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" mono "$out/xunit.console.exe" "$out/IMAS2009.Tests.dll" -parallel none "$@"
