#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono (under Xvfb, for the tests that open windows).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build SELRIVAN.sln -nologo -v:q -nodeReuse:false
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
timeout 1200 xvfb-run -a mono "$runner" tests/SELRIVAN.Tests/bin/Debug/net48/SELRIVAN.Tests.dll -parallel none
