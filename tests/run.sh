#!/usr/bin/env bash
# Builds the program and its tests, then runs every test with the xunit console runner under Mono,
# inside Xvfb, with the serial stand-ins running (stubs/serial-env.sh: socat, the device stand-in,
# the pty shim). The runner works in the tests' output folder, where the program's files land.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
source "$root/stubs/serial-env.sh"
serial_build
dotnet build "$root/tests/ELTERIX.Tests/ELTERIX.Tests.csproj" -nologo -v:q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
serial_start
trap serial_stop EXIT
xvfb-run -a env LD_PRELOAD="$PTYSHIM" mono "$runner" "$root/tests/ELTERIX.Tests/bin/Debug/net48/ELTERIX.Tests.dll"
