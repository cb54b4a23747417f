#!/usr/bin/env bash
# Installs what the build and the tests need, builds, and runs every test under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
bash install.sh
dotnet build tests/brirero.Tests/brirero.Tests.csproj
# Mono's WinForms can fail in XIM when a form runs on a thread other than the main one, as the tests' form does.
MONO_WINFORMS_XIM_STYLE=disabled xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  tests/brirero.Tests/bin/Debug/net48/brirero.Tests.dll -noshadow
