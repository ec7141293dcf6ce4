#!/usr/bin/env bash
# Builds everything and runs all tests under Mono, under xvfb-run where there is no display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build SyleVio.slnx -c Release -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# Each run gets its own HOME (LocalApplicationData and Mono's registry follow it), so the tests
# never touch the user's games.xml or registry.
home="$(mktemp -d)"
trap 'rm -rf "$home"' EXIT
run=(env -u XDG_DATA_HOME -u SYLEVIO_UPDATE_SITE -u MELRAREN_JOYLINK HOME="$home" MONO_IOMAP=all
     mono "$runner" tests/SyleVio.Tests/bin/Release/net48/SyleVio.Tests.dll -noshadow)
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a "${run[@]}"); fi
"${run[@]}" | tee "$home/summary.txt"
# The runner's summary again as a plain closing line: N passed, N failed.
sed -n 's/.*Total: \([0-9]*\), Errors: [0-9]*, Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3/p' "$home/summary.txt" |
    { read -r total failed skipped; echo "Tests: $((total - failed - skipped)) passed, $failed failed, $skipped skipped"; }
