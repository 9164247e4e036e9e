#!/usr/bin/env bash
# Stand-in for a USB serial adapter with an RM-X1 radio module behind it. It builds ptyioctl.c and
# ModuloRmX1.cs, links a pair of pseudo-terminals made by socat as /dev/ttyUSB0 (for the program) and
# bin/modulo (for the module stand-in), runs the command it is given with the ioctl library preloaded,
# stops what it started and passes on the command's exit code. MODELO=VHF makes it the VHF model.
#   stubs/com-modulo.sh COMMAND [ARGS...]
set -e
aqui=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$aqui/bin"
gcc -shared -fPIC -o "$aqui/bin/ptyioctl.so" "$aqui/ptyioctl.c" -ldl
mcs -out:"$aqui/bin/ModuloRmX1.exe" "$aqui/ModuloRmX1.cs"
rm -f "$aqui/bin/modulo"
if [ -L /dev/ttyUSB0 ]; then rm -f /dev/ttyUSB0; fi
socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link="$aqui/bin/modulo" &
socat_pid=$!
trap 'kill $modulo_pid $socat_pid 2>/dev/null; wait' EXIT
while [ ! -e "$aqui/bin/modulo" ] || [ ! -e /dev/ttyUSB0 ]; do sleep 0.1; done
LD_PRELOAD="$aqui/bin/ptyioctl.so" mono "$aqui/bin/ModuloRmX1.exe" "$aqui/bin/modulo" "${MODELO:-UHF}" &
modulo_pid=$!
set +e
LD_PRELOAD="$aqui/bin/ptyioctl.so" "$@"
status=$?
exit $status
