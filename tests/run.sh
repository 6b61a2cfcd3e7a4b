#!/bin/bash
# builds the program and the tests, then runs the tests under Xvfb with Mono.
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q DumpListEditor.Tests.csproj
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
MONO_IOMAP=all xvfb-run -a mono "$runner" bin/Debug/net48/DumpListEditor.Tests.dll -parallel none "$@"
