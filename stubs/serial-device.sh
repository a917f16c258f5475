#!/usr/bin/env bash
# Stand-in for a serial device on a Bluetooth serial port, not a device: runs a command with a
# port that the terminal control lists and opens, and a device end for the other side.
# - socat joins two pseudo-terminals: $SERIAL_PORT (a name Mono's SerialPort.GetPortNames lists)
#   and $SERIAL_DEVICE_END, where a test or a person plays the device.
# - modemlines.c, built here and loaded with LD_PRELOAD, answers the modem-line ioctls that Linux
#   refuses on a pseudo-terminal, so Mono's SerialPort.Open succeeds.
# - A registry under $MONO_REGISTRY_PATH names the port as Windows does under
#   HKLM\SYSTEM\CurrentControlSet\Enum: FriendlyName, and Device Parameters\PortName. Mono keeps
#   key folders in lower case; an empty "Device Parameters" folder beside the lower-case one makes
#   the subkey listing read as on Windows.
# Usage: stubs/serial-device.sh COMMAND [ARG...]
set -e
here=$(cd "$(dirname "$0")" && pwd)
export SERIAL_PORT=${SERIAL_PORT:-/dev/ttyUSB9}
work=$(mktemp -d)
export SERIAL_DEVICE_END=$work/device

gcc -shared -fPIC -Wall -o "$work/modemlines.so" "$here/modemlines.c" -ldl

export MONO_REGISTRY_PATH=$work/registry
entry=$MONO_REGISTRY_PATH/LocalMachine/system/currentcontrolset/enum/bthenum/port9
mkdir -p "$entry/device parameters" "$entry/Device Parameters"
echo "<values><value name=\"FriendlyName\" type=\"string\">Standard Serial over Bluetooth link ($SERIAL_PORT)</value></values>" > "$entry/values.xml"
echo "<values><value name=\"PortName\" type=\"string\">$SERIAL_PORT</value></values>" > "$entry/device parameters/values.xml"

socat pty,raw,echo=0,link="$SERIAL_PORT" pty,raw,echo=0,link="$SERIAL_DEVICE_END" &
socat_pid=$!
trap 'rc=$?; kill $socat_pid 2>/dev/null; wait $socat_pid || true; rm -rf "$work"; exit $rc' EXIT
for i in $(seq 50); do
  [ -e "$SERIAL_PORT" ] && [ -e "$SERIAL_DEVICE_END" ] && break
  sleep 0.1
done

export LD_PRELOAD=$work/modemlines.so
"$@"
