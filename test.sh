#!/usr/bin/env bash
# Builds the solution, starts the local mail server (stubs/mailserver) and runs the tests under Mono
# (in Xvfb, for the tests that open windows).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build PObjects.sln -nologo -v q
bash stubs/mailserver/start.sh
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
results=$(mktemp -d)
export MONO_IOMAP=all LANG=ru_RU.UTF-8
status=0
# -noappdomain: under Mono the unload of the tests' AppDomain at the end now and then hangs for good. The runner is
# copied beside the tests, so that the program's folder (its base directory) is the tests' own.
bin=tests/PObjects.Tests/bin/Debug/net48
cp -n "$packages"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe* "$packages"/xunit.runner.console/2.9.3/tools/net48/xunit.runner.*.dll "$bin"/
xvfb-run -a mono "$bin/xunit.console.exe" "$bin/PObjects.Tests.dll" -noappdomain -xml "$results/results.xml" "$@" || status=$?
python3 - "$results/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print("%s passed, %s failed, %s skipped" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors")), a.get("skipped")))
PY
exit $status
