#!/bin/bash
# The serial link on this machine, in place of the relay's cable: builds the modem-line shim
# (ptyioctl.so, for LD_PRELOAD) and, unless called with --shim-only, starts a socat
# pseudo-terminal pair whose program end, /dev/ttyUSB7, is listed by Mono's
# SerialPort.GetPortNames; the relay stand-in opens /tmp/relay.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
gcc -shared -fPIC -O2 -o "$here/ptyioctl.so" "$here/ptyioctl.c" -ldl
[ "$1" = "--shim-only" ] && exit 0
if ! pgrep -f "link=/dev/ttyUSB7" > /dev/null; then
    socat pty,rawer,link=/dev/ttyUSB7 pty,rawer,link=/tmp/relay &
    for i in $(seq 50); do [ -e /tmp/relay ] && break; sleep 0.1; done
fi
