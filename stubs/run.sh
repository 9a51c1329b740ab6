#!/bin/bash
# Runs one of the programs against the device stand-in, on a pair of pseudo-terminals:
#   stubs/run.sh main [args]           the PC tool (bin/PC_hart.exe)
#   stubs/run.sh reprogrammer [args]   the re-programmer (bin/Hart X Reprogrammer.exe)
#                                      (both are given the port unless an argument names one)
#   stubs/run.sh device                only socat and the device stand-in, until ended (SIGTERM)
#   stubs/run.sh build                 only builds what is missing
# socat links the program's end to $PORT (default /dev/ttyUSB_COM9: a name SerialPort.GetPortNames
# lists under Mono, holding "COM" as both programs' argument parsing wants) and the device's end to a
# temporary file. The device stand-in (bin/Device.exe, options in $DEVICE_ARGS; for the
# re-programmer --version 15 follows them, for its run-mode path) logs to
# $DEVICE_LOG (default bin/device.log); `kill -USR1 <device pid>` switches it off and on,
# `kill -USR2` logs its flash checksum. The program runs from bin/ through bin/Launcher.exe, with
# stubs/build/ptyioctl.so preloaded and under xvfb-run when there is no display. What is missing
# is built first; on exit the device and socat are ended.
set -e
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$here")
bin=$root/bin
mode=$1
case "$mode" in
    main) program=PC_hart.exe; project=002_WindowsFormsApplication1/PC_hart.csproj ;;
    reprogrammer) program="Hart X Reprogrammer.exe"; project=001_WindowsFormsApplication1/Reprogrammer.csproj
        DEVICE_ARGS="$DEVICE_ARGS --version 15" ;;
    device|build) program=; project= ;;
    *) echo "usage: $0 main|reprogrammer|device|build [program arguments]" >&2; exit 2 ;;
esac
shift
PORT=${PORT:-/dev/ttyUSB_COM9}
DEVICE_LOG=${DEVICE_LOG:-$bin/device.log}
preload=$here/build/ptyioctl.so

[ -f "$preload" ] || { mkdir -p "$here/build"; gcc -shared -fPIC -O2 -o "$preload" "$here/ptyioctl.c" -ldl; }
[ -z "$program" ] || [ -f "$bin/$program" ] || dotnet build "$root/$project" -nologo -v q
[ -f "$bin/Launcher.exe" ] || dotnet build "$here/Launcher/Launcher.csproj" -nologo -v q
[ -f "$bin/Device.exe" ] || dotnet build "$here/Device/Device.csproj" -nologo -v q

[ "$mode" != build ] || exit 0

device_end=$(mktemp -u /tmp/hart-device.XXXXXX)
pids=()
cleanup() {
    for pid in "${pids[@]}"; do kill "$pid" 2>/dev/null || true; done
    for pid in "${pids[@]}"; do wait "$pid" 2>/dev/null || true; done
    tail -n 1 "$DEVICE_LOG"
}
trap cleanup EXIT
trap exit TERM INT

socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$device_end" &
pids+=($!)
for _ in $(seq 50); do [ -e "$PORT" ] && [ -e "$device_end" ] && break; sleep 0.1; done
LD_PRELOAD=$preload mono "$bin/Device.exe" "$device_end" $DEVICE_ARGS > "$DEVICE_LOG" 2>&1 &
pids=($! "${pids[@]}")
echo "device stand-in: pid ${pids[0]}, port $PORT, log $DEVICE_LOG"
if [ "$mode" = device ]; then wait "${pids[0]}"; exit; fi

args=("$@")
if ! printf '%s\n' "$@" | grep -q 'COM\|com'; then args=("$PORT" "$@"); fi
cd "$bin"
run=()
[ -n "$DISPLAY" ] || run=(xvfb-run -a)
MONO_IOMAP=all LD_PRELOAD=$preload "${run[@]}" mono Launcher.exe "$program" "${args[@]}"
