#!/usr/bin/env bash
# The README's test command: builds the program and the tests, then runs them under Mono inside a
# virtual X display, with the stand-in servers that the tests start themselves.
set -eu
cd "$(dirname "$0")/.."
dotnet build tests/CyneTra.Tests/CyneTra.Tests.csproj -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd tests/CyneTra.Tests/bin/Debug/net48
export MONO_IOMAP=all
xvfb-run -a mono "$runner" CyneTra.Tests.dll -parallel none
