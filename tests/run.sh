#!/usr/bin/env bash
# Builds the program and its tests, then runs every test with the xunit console runner under Mono,
# inside Xvfb. The runner works in the tests' output folder, where the program's files land.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/tests/ELTERIX.Tests/ELTERIX.Tests.csproj" -nologo -v:q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" "$root/tests/ELTERIX.Tests/bin/Debug/net48/ELTERIX.Tests.dll"
