#!/bin/sh
# Builds everything and runs all tests. The tests start the device stand-in themselves on
# /dev/ttyUSB0; as root, this covers the console ports /dev/ttyS* in its own mount namespace.
set -e
cd "$(dirname "$0")"
dotnet build tests/Prolink.Tests.csproj -v q -nologo
gcc -shared -fPIC -o stubs/Device/bin/ptyshim.so stubs/ptyshim.c -ldl
exec unshare -m sh -c '
  for t in /dev/ttyS*; do mount --bind /dev/null $t; done
  LD_PRELOAD=$PWD/stubs/Device/bin/ptyshim.so MONO_IOMAP=all xvfb-run -a dotnet test tests/Prolink.Tests.csproj --no-build "$@"' sh "$@"
