#!/bin/sh
# Starts the program with the sensor stand-in attached: a socat pty pair, the simulator on one end
# with a memory file (SENSOR_MEMORY, else the sample), the program on the other with the pty shim
# and the user32 stand-in.
# Arguments after the script name go to the program after the port: a window's name and options.
# It runs in ./run, which holds the settings' relative folders ("Index Tables", the exports).
set -e
cd "$(dirname "$0")"
root="$PWD"
gcc -shared -fPIC -O2 -o stubs/libptyshim.so stubs/ptyshim.c -ldl
gcc -shared -fPIC -O2 -o stubs/libuser32.so stubs/user32.c
dotnet build Universal_App.slnx
line=$(mktemp -d)
socat pty,raw,echo=0,link="$line/sensor" pty,raw,echo=0,link="$line/sim" &
socat=$!
while [ ! -e "$line/sim" ]; do sleep 0.1; done
dotnet stubs/SensorSimulator/bin/Debug/net10.0/SensorSimulator.dll "$line/sim" "${SENSOR_MEMORY:-stubs/SensorSimulator/sensor.txt}" &
simulator=$!
mkdir -p run && cd run
for model in "SEC Millenium" "SEC 3300" "SEC 3000" "SEC Signature" "SEC DIR" "SEC IR Evolution"; do
    mkdir -p "Index Tables/$model"
done
mkdir -p "S:/Product Dev Files/Parameter Checks"
set -- mono "$root/src/bin/Debug/net48/Universal_App.exe" "$line/sensor" "$@"
if [ -z "$DISPLAY" ]; then
    set -- xvfb-run -a -s "-screen 0 1600x900x24" "$@"
fi
LD_PRELOAD="$root/stubs/libptyshim.so" LD_LIBRARY_PATH="$root/stubs" MONO_IOMAP=all "$@" || true
kill $simulator $socat 2>/dev/null || true
