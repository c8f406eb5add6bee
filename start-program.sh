#!/usr/bin/env bash
# Starts the main program: PostgreSQL, the SQL Server replacement and the service stand-ins when they are not running,
# then `mono DorneNo.exe` (under xvfb-run when there is no display). It stops at the licence prompt.
set -u
ROOT="$(cd "$(dirname "$0")" && pwd)"; cd "$ROOT"
export MONO_IOMAP=all LANG=tr_TR.UTF-8
[ -f 005_DorneNo/bin/Debug/DorneNo.exe ] || dotnet build DorneNo.slnx -nologo -v:q -clp:NoSummary || exit 1
. .ci/services.sh
services_start || exit 1
cd 005_DorneNo/bin/Debug
if [ -n "${DISPLAY:-}" ]; then exec mono --debug DorneNo.exe "$@"; else exec xvfb-run -a mono --debug DorneNo.exe "$@"; fi
