#!/bin/sh
# Starts Prolink with the device stand-in (stubs/Device) answering on /dev/ttyUSB0.
# Usage: ./start.sh [register file]   (default stubs/ccs3100.regs; stubs/ccs3200.regs for a CCS3200)
# Runs as root: it covers this machine's console ports /dev/ttyS* in its own mount namespace.
set -e
cd "$(dirname "$0")"
REGS=$(realpath "${1:-stubs/ccs3100.regs}")
dotnet build src/Prolink.csproj -v q -nologo
dotnet build stubs/Device/Device.csproj -v q -nologo
gcc -shared -fPIC -o stubs/Device/bin/ptyshim.so stubs/ptyshim.c -ldl
[ -n "$DISPLAY" ] && RUN="" || RUN="xvfb-run -a"
export REGS RUN
exec unshare -m sh -c '
  for t in /dev/ttyS*; do mount --bind /dev/null $t; done
  socat pty,raw,echo=0,link=/dev/ttyUSB0 EXEC:"mono stubs/Device/bin/Debug/net48/Device.exe $REGS" &
  DEVICE=$!
  sleep 1
  LD_PRELOAD=$PWD/stubs/Device/bin/ptyshim.so MONO_IOMAP=all $RUN mono src/bin/Debug/net48/Prolink.exe
  kill $DEVICE'
