#!/bin/bash
# builds the program and the tests, then runs the tests under Xvfb with Mono, with the MSX0
# stand-in of stubs/ on a serial port of its own for the serial console test.
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q DumpListEditor.Tests.csproj
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
export MSX0_TEST_PORT=/dev/ttyUSBdletest
bash ../stubs/msx0-serial.sh "$MSX0_TEST_PORT" > /dev/null &
stub=$!
trap 'kill $stub 2> /dev/null' EXIT
for i in $(seq 50); do
    [ -e "$MSX0_TEST_PORT" ] && break
    sleep 0.1
done
LD_PRELOAD=${TMPDIR:-/tmp}/msx0-pty.so MONO_IOMAP=all xvfb-run -a mono "$runner" bin/Debug/net48/DumpListEditor.Tests.dll -parallel none "$@"
