#!/bin/bash
# Builds the whole solution and runs the tests under Mono inside Xvfb; ends with "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
dotnet build SimpleBlanks.slnx -nologo -v q -clp:ErrorsOnly
runner="$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)"
result="$(mktemp -d)/result.xml"
set +e
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow -parallel none -xml "$result"
code=$?
set -e
passed=$(grep -o ' passed="[0-9]*"' "$result" | head -1 | grep -o '[0-9]*')
failed=$(grep -o ' failed="[0-9]*"' "$result" | head -1 | grep -o '[0-9]*')
echo "${passed:-0} passed, ${failed:-0} failed"
exit $code
