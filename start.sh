#!/usr/bin/env bash
# Builds and starts the program under Mono, on a virtual display when there is none.
set -euo pipefail
cd "$(dirname "$0")"
bash install.sh
dotnet build src/brirero.csproj
# Windows always has the Run key that 自动启动 writes; Mono's file-backed registry gets it here.
mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
out=src/bin/Debug/net48
# Mono names every other Mono process after its host binary, so the host is copied under the
# program's own name: the single-instance check in Form1 then sees a running copy.
host=$(readlink -f "$(command -v mono)")
cmp -s "$host" "$out/brirero" || { cp "$host" "$out/brirero.new" && mv -f "$out/brirero.new" "$out/brirero"; }
cd "$out"
if [ -n "${DISPLAY:-}" ]; then exec ./brirero brirero.exe; fi
exec xvfb-run -a ./brirero brirero.exe
