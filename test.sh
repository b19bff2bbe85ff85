#!/bin/sh
# Builds the whole tree and runs every test: the net48 tests under Mono on Xvfb, with the pty
# shim loaded so that Mono's SerialPort can open the socat pseudo-terminals, and the user32
# stand-in on the library path.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -o stubs/libptyshim.so stubs/ptyshim.c -ldl
gcc -shared -fPIC -O2 -o stubs/libuser32.so stubs/user32.c
dotnet build Universal_App.slnx
LD_PRELOAD="$PWD/stubs/libptyshim.so" LD_LIBRARY_PATH="$PWD/stubs" MONO_IOMAP=all xvfb-run -a dotnet test Universal_App.slnx --no-build
