#!/usr/bin/env bash
# Starts the e-document service under mono-service (absolute path), with PostgreSQL and the
# SQL Server replacement running. --debug keeps it in the foreground with its errors on the console.
set -u
ROOT="$(cd "$(dirname "$0")" && pwd)"; cd "$ROOT"
export MONO_IOMAP=all LANG=C.UTF-8
dotnet build 002_eEvrak/eEvrak.csproj -nologo -v:q -clp:NoSummary || exit 1
[ -f "$ROOT/002_eEvrak/bin/Debug/eEvrak.exe" ] || { echo "eEvrak.exe is not built yet: eEvrak.cs is still out of the build (README)"; exit 1; }
. .ci/services.sh
services_start || exit 1
exec mono-service --debug "$ROOT/002_eEvrak/bin/Debug/eEvrak.exe" "$@"
