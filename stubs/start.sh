#!/usr/bin/env bash
# Stand-in start, not part of the product: builds the meter stand-in (stubs/MeterStandIn) and the
# pty shim (stubs/ptyshim), makes a pseudo-terminal with socat (link /dev/ttyS9, or $METER_PORT),
# runs the stand-in behind it (address 1, or $METER_ADDRESS), then runs the given command with the
# shim preloaded and MONO_IOMAP=all on the current display. The stand-in stops when it ends.
# Usage: stubs/start.sh command [args...]
set -u
here=$(cd "$(dirname "$0")" && pwd)
port=${METER_PORT:-/dev/ttyS9}
address=${METER_ADDRESS:-1}
dotnet build "$here/MeterStandIn/MeterStandIn.csproj" -nologo -v q >/dev/null || { echo "stand-in build failed" >&2; exit 1; }
mkdir -p "$here/ptyshim/bin"
gcc -shared -fPIC -O2 -o "$here/ptyshim/bin/ptyshim.so" "$here/ptyshim/ptyshim.c" -ldl || exit 1
rm -f "$port"
socat PTY,link="$port",rawer,echo=0 EXEC:"mono $here/MeterStandIn/bin/Debug/net48/MeterStandIn.exe $address" &
socat_pid=$!
for i in $(seq 100); do [ -e "$port" ] && break; sleep 0.1; done
# The programs open and close the port for each exchange; holding the slave open keeps the pty
# (and so socat) alive between those closes.
exec 3<>"$port"
export METER_PORT="$port" METER_ADDRESS="$address" MONO_IOMAP=all
export LD_PRELOAD="$here/ptyshim/bin/ptyshim.so${LD_PRELOAD:+:$LD_PRELOAD}"
"$@"
status=$?
exec 3>&-
kill $socat_pid 2>/dev/null
wait $socat_pid 2>/dev/null
exit $status
