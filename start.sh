#!/usr/bin/env bash
# Builds and starts the program. With DISPLAY unset it starts its own Xvfb.
set -euo pipefail
root="$(cd "$(dirname "$0")" && pwd)"
dotnet build -v q -nologo "$root/src/PhCondDo.csproj" >/dev/null
mkdir -p "$root/run"
cd "$root/run"
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
if [ -z "${DISPLAY:-}" ]; then
    export DISPLAY=:77
    Xvfb "$DISPLAY" -screen 0 1280x800x24 >/dev/null 2>&1 & pids+=($!)
    sleep 1
fi
mono "$root/src/bin/Debug/net48/PhCondDo.exe"
