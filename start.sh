#!/bin/bash
# Starts the program as a user would: the database server (db/setup.sh), the build, then the
# program under Mono, inside Xvfb when there is no display.
set -e
cd "$(dirname "$0")"
db/setup.sh
dotnet build src/IMAS2009.csproj
cd build/bin/IMAS2009/Debug
export MONO_IOMAP=all
# The regional formats Program.Main sets (dd/MM/yyyy, "," decimals, "." thousands): Mono takes them from LANG.
# it_IT writes times as 15:30:00, which PostgreSQL reads; vi_VN adds SA/CH, which it does not.
export LANG=it_IT.UTF-8
if [ -z "$DISPLAY" ]; then exec xvfb-run -a -s "-screen 0 1280x1024x24" mono IMAS2009.exe; fi
exec mono IMAS2009.exe
