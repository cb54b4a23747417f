#!/usr/bin/env bash
# Installs what the build and the tests need, builds, and runs every test under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null || ! command -v gcc >/dev/null; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth gcc
fi
dotnet build tests/brirero.Tests/brirero.Tests.csproj
xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  tests/brirero.Tests/bin/Debug/net48/brirero.Tests.dll -noshadow
