#!/usr/bin/env bash
# Starts PObjects under Mono, building it first when a source is newer than the program;
# without a display it runs in Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
exe=004_PObjects/bin/Debug/net48/PObjects.exe
if [ ! -f "$exe" ] || [ -n "$(find 00*_* stubs -name '*.cs' -newer "$exe" | head -1)" ]; then
    dotnet build PObjects.sln -nologo -v q
fi
export MONO_IOMAP=all LANG=ru_RU.UTF-8
# Help.ShowHelp under Mono opens the help page in the program that MONO_HELP_VIEWER names.
export MONO_HELP_VIEWER="${MONO_HELP_VIEWER:-dillo}"
if [ -n "${DISPLAY:-}" ]; then
    exec mono "$exe" "$@"
fi
exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe" "$@"
