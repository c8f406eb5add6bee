#!/usr/bin/env bash
# Starts the e-document service under mono-service (absolute path), with PostgreSQL, the SQL Server
# replacement and the integrator stand-ins (stubs/Services) running. --debug keeps it in the foreground.
# C:\BELDENO is 002_eEvrak/bin/Debug/BELDENO (setting BELDENO in eEvrak.exe.config): the .ini files the
# service reads go into its Config folder (README, section "E-documents").
set -u
ROOT="$(cd "$(dirname "$0")" && pwd)"; cd "$ROOT"
export MONO_IOMAP=all LANG=tr_TR.UTF-8
dotnet build 002_eEvrak/eEvrak.csproj -nologo -v:q -clp:NoSummary || exit 1
dotnet build stubs/Services/Services.csproj -nologo -v:q -clp:NoSummary || exit 1
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v:q -clp:NoSummary || exit 1
BIN="$ROOT/002_eEvrak/bin/Debug"
[ -f "$BIN/eEvrak.exe" ] || { echo "eEvrak.exe is not built"; exit 1; }
for d in Config eIrsaliyePdf eFaturaeArsivPdf eFaturaTemp eArsivTemp; do mkdir -p "$BIN/BELDENO/$d"; done
# each database of the parameter screen's .ini files gets the shipped designs (005_DorneNo/Dizayn) when it has no Dizayn
for ini in "$BIN/BELDENO/Config/"*.ini; do
  db="$(basename "$ini" .ini)"
  { [ ! -f "$ini" ] || [ "$db" = eEvrakConfig ] || [ -d "$BIN/BELDENO/$db/Dizayn" ]; } && continue
  mkdir -p "$BIN/BELDENO/$db/Dizayn" && cp 005_DorneNo/Dizayn/*.xslt "$BIN/BELDENO/$db/Dizayn/"
done
. .ci/services.sh
services_start || exit 1
exec mono-service --debug -l:"$RUN_DIR/eEvrak.lock" "$BIN/eEvrak.exe" "$@"
