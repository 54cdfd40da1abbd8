#!/bin/bash
# Starts the program on this machine: the serial link, the relay stand-in with its shipped seed
# (output in work/relay.log), then the program from its own working folder, work/.
set -e
cd "$(dirname "$0")"
dotnet build stubs/RelayStandIn -v q -nologo
bash stubs/serial-pty/link.sh
mkdir -p work
pkill -f "RelayStandIn.exe /tmp/relay" || true
mono stubs/RelayStandIn/bin/Debug/net48/RelayStandIn.exe /tmp/relay stubs/RelayStandIn/relay-76.seed > work/relay.log &
cd work
LANG=pt_BR.UTF-8 LD_PRELOAD="$PWD/../stubs/serial-pty/ptyioctl.so" mono ../src/bin/Debug/net48/SerialURP_CP.exe
