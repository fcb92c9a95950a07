#!/usr/bin/env bash
# Starts the program with the serial stand-ins: socat links the program's end of a pty pair as
# /dev/ttyUSB0 (needs root), the device stand-in answers on the other end, and the program runs
# through SerialLauncher (DataReceived) with the pty shim, inside Xvfb when there is no display.
# Everything it started stops when the program ends.
set -euo pipefail
source "$(dirname "$0")/serial-env.sh"
serial_build
serial_start
trap serial_stop EXIT
if [ -n "${DISPLAY:-}" ]; then
    LD_PRELOAD="$PTYSHIM" mono "$LAUNCHER"
else
    xvfb-run -a -s "-screen 0 1920x1080x24" env LD_PRELOAD="$PTYSHIM" mono "$LAUNCHER"
fi
