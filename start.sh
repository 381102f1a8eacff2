#!/usr/bin/env bash
# Builds if needed and starts the program with the meter stand-in on the other end of its serial
# line: socat makes a pseudo-terminal pair, COM1 for the program and "meter" for the meter, in
# run/, the program's working directory. With DISPLAY unset it starts its own Xvfb.
#   ./start.sh [--model N]      (the meter's model bits: 1 pH, 2 COND, 4 DO, 8 HPH; default 7)
set -euo pipefail
root="$(cd "$(dirname "$0")" && pwd)"
dotnet build -v q -nologo "$root/src/PhCondDo.csproj" >/dev/null
dotnet build -v q -nologo "$root/stubs/meter/meter.csproj" >/dev/null
gcc -shared -fPIC -o "$root/stubs/MonoSerial/ptyshim.so" "$root/stubs/MonoSerial/ptyshim.c" -ldl
mkdir -p "$root/run"
cd "$root/run"
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
if [ -z "${DISPLAY:-}" ]; then
    export DISPLAY=:77
    Xvfb "$DISPLAY" -screen 0 1280x800x24 >/dev/null 2>&1 & pids+=($!)
    while [ ! -e /tmp/.X11-unix/X${DISPLAY#:} ]; do sleep 0.1; done
fi
rm -f COM1 meter
socat pty,raw,echo=0,link=COM1 pty,raw,echo=0,link=meter & pids+=($!)
while [ ! -e meter ]; do sleep 0.1; done
mono "$root/stubs/meter/bin/Debug/net48/meter.exe" --port meter "$@" & pids+=($!)
LD_PRELOAD="$root/stubs/MonoSerial/ptyshim.so" mono "$root/src/bin/Debug/net48/PhCondDo.exe"
