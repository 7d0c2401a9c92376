#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests with Mono under Xvfb.
# Exits non-zero when the build or any test fails.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/MP.Tests/MP.Tests.csproj -c Release -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd tests/MP.Tests/bin/Release/net48
export MONO_IOMAP=all
status=0
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" MP.Tests.dll -parallel none -noshadow -xml results.xml || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("results.xml").getroot().find("assembly")
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit $status
