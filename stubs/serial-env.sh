# Stand-in serial line for the program, sourced by tests/run.sh and stubs/start.sh.
# serial_build builds the pty ioctl shim, the DataReceived launcher and the device stand-in;
# serial_start starts socat with a pty pair, the program's end linked as /dev/ttyUSB0 (so
# SerialPort.GetPortNames lists it; needs root) and the device's end in a scratch folder, then the
# device stand-in on it; serial_stop stops what serial_start started.
stubs_dir=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
PTYSHIM="$stubs_dir/PtyShim/bin/ptyshim.so"
LAUNCHER="$stubs_dir/SerialLauncher/bin/Debug/net48/SerialLauncher.exe"
PROGRAM_PORT=/dev/ttyUSB0

serial_build() {
    mkdir -p "$stubs_dir/PtyShim/bin"
    gcc -shared -fPIC -O2 -o "$PTYSHIM" "$stubs_dir/PtyShim/ptyshim.c" -ldl
    dotnet build "$stubs_dir/SerialLauncher/SerialLauncher.csproj" -nologo -v:q
    dotnet build "$stubs_dir/DeviceStandIn/DeviceStandIn.csproj" -nologo -v:q
}

serial_start() {
    serial_dir=$(mktemp -d)
    socat pty,raw,echo=0,link="$PROGRAM_PORT" pty,raw,echo=0,link="$serial_dir/device" &
    socat_pid=$!
    for _ in $(seq 50); do [ -e "$PROGRAM_PORT" ] && [ -e "$serial_dir/device" ] && break; sleep 0.1; done
    LD_PRELOAD="$PTYSHIM" mono "$stubs_dir/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe" "$serial_dir/device" > "$serial_dir/device.log" 2>&1 &
    device_pid=$!
    sleep 1
}

serial_stop() {
    kill "$device_pid" "$socat_pid" 2>/dev/null || true
    wait "$device_pid" "$socat_pid" 2>/dev/null || true
    rm -rf "$serial_dir"
}
