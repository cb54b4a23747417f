#!/usr/bin/env bash
# Installs what the build, the start and the tests need (Mono, Xvfb, gcc, a Chinese font) when any is missing.
set -euo pipefail
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null || ! command -v gcc >/dev/null || ! dpkg -s fonts-wqy-microhei >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth gcc fonts-wqy-microhei
fi
