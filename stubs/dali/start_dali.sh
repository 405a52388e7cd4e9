#!/bin/sh
# Starts the stand-in for the DALI programmer device on a serial port and the DALI bus behind
# it: socat makes a pseudo-terminal, links it as $DALI_PORT (default /dev/ttyUSB_DALI, a name
# Mono's SerialPort.GetPortNames() lists) and joins it to dali_sim.py. Also builds
# ptyshim.so (LD_PRELOAD it into mono so SerialPort.Open() works on the pty).
# Idempotent: if it is already running, it only prints the port name again.
# Prints the port name on stdout. Env: DALI_PORT, DALI_GEARS (default 2), DALI_RUN (default /tmp/dali-stub).
set -e
DIR=$(cd "$(dirname "$0")" && pwd)
PORT=${DALI_PORT:-/dev/ttyUSB_DALI}
GEARS=${DALI_GEARS:-2}
RUN=${DALI_RUN:-/tmp/dali-stub}
mkdir -p "$RUN"

for tool in socat gcc python3; do
    command -v $tool >/dev/null || { echo "start_dali.sh: $tool is missing (apt-get install socat gcc python3)" >&2; exit 1; }
done

if [ ! -f "$DIR/ptyshim.so" ] || [ "$DIR/ptyshim.c" -nt "$DIR/ptyshim.so" ]; then
    gcc -shared -fPIC -O2 -o "$DIR/ptyshim.so" "$DIR/ptyshim.c" -ldl
fi

if [ -f "$RUN/socat.pid" ] && kill -0 "$(cat "$RUN/socat.pid")" 2>/dev/null && [ -e "$PORT" ]; then
    echo "$PORT"
    exit 0
fi
if [ -f "$RUN/socat.pid" ]; then   # our own earlier instance, half dead
    kill "$(cat "$RUN/socat.pid")" 2>/dev/null || true
    rm -f "$RUN/socat.pid"
    sleep 0.2
    if [ -L "$PORT" ]; then rm -f "$PORT"; fi
fi
if [ -L "$PORT" ] && [ ! -e "$PORT" ]; then   # link left by an instance that was killed hard
    rm -f "$PORT"
fi
if [ -e "$PORT" ]; then
    echo "start_dali.sh: $PORT exists and is not ours; set DALI_PORT to another name" >&2
    exit 1
fi

setsid socat -d "pty,raw,echo=0,perm=0666,link=$PORT" \
    "EXEC:python3 -u $DIR/dali_sim.py --gears $GEARS" >"$RUN/dali.log" 2>&1 </dev/null &
echo $! >"$RUN/socat.pid"

i=0
while [ ! -e "$PORT" ]; do
    i=$((i + 1))
    if [ $i -gt 50 ]; then
        echo "start_dali.sh: $PORT did not appear, see $RUN/dali.log" >&2
        exit 1
    fi
    sleep 0.1
done
echo "$PORT"
