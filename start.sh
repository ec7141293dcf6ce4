#!/usr/bin/env bash
# Builds SyleVio if needed and starts it under Mono, under xvfb-run where there is no display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build SyleVio/SyleVio.csproj -c Release -nologo -v q
run=(env MONO_IOMAP=all mono SyleVio/bin/Release/net48/SyleVio.exe)
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a "${run[@]}"); fi
exec "${run[@]}"
