#!/bin/bash
# Stand-in for the MSX0 on a USB serial port (a device, not rebuilt here).
# Makes a pseudo-terminal linked as /dev/ttyUSB0 (a name Mono's SerialPort lists) and answers
# each line it receives like an MSX BASIC prompt: the line echoed, then "Ok".
# A pseudo-terminal has no modem lines, so the program is started with the small
# LD_PRELOAD library built here from msx0-pty.c (see README).
# Usage: bash stubs/msx0-serial.sh [/dev/ttyUSB0]    (as root; Ctrl+C ends it)
if [ "$1" = --answer ]; then
    while IFS= read -r line; do
        line=${line%$'\r'}
        printf '%s\r\nOk\r\n' "$line"
    done
    exit 0
fi
link=${1:-/dev/ttyUSB0}
preload=${TMPDIR:-/tmp}/msx0-pty.so
cc -shared -fPIC -o "$preload" "$(dirname "$0")/msx0-pty.c" -ldl || exit 1
echo "start the program with LD_PRELOAD=$preload"
exec socat pty,raw,echo=0,link="$link" EXEC:"bash $(realpath "$0") --answer"
