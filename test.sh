#!/usr/bin/env bash
# Builds everything and runs all tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/MonoSerial/ptyshim.so stubs/MonoSerial/ptyshim.c -ldl
LD_PRELOAD="$PWD/stubs/MonoSerial/ptyshim.so" xvfb-run -a dotnet test tests/PhCondDo.Tests "$@"
